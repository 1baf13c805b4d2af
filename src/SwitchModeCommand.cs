/*
 * Holds one Switch value for the LMN command and composes it as the single parameter. XML stores
 * the value as an integer code through ModeCode.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Lmn", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SwitchModeCommand : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {

        /// <summary>
        /// Kept non-null: it starts as Switch.Off, and a null assignment to Mode falls back to Off.
        /// </summary>
        private Switch mode;

        public SwitchModeCommand() : base()
        {
            mode = Switch.Off;
        }

        protected SwitchModeCommand(SwitchModeCommand x) : base(x)
        {
            mode = x.mode;
        }

        [XmlIgnore]
        public Switch Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = (value == null) ? Switch.Off : value;
            }
        }

        public int ModeCode
        {
            get
            {
                return mode.Code;
            }
            set
            {
                // Switch.Decode maps the serialized integer back to a Switch; deserialization
                // restores the mode this way.
                mode = Switch.Decode(value);
            }
        }

        public object Clone()
        {
            return new SwitchModeCommand(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "LMN";
            }
        }

        protected override string Compose()
        {
            // The Switch itself is passed as the parameter, so it serves as an
            // IAsciiCommandParameter.
            return Assemble(new IAsciiCommandParameter[]{mode});
        }
    }
}
