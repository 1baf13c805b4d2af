/*
 * Defines an ASCII command with no parameters of its own, identified only by the LSSV mnemonic. It
 * does not override Compose, so the base class builds the text.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Lssv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ListSourceSetupVoltageCommand : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        public ListSourceSetupVoltageCommand() : base() { }

        protected ListSourceSetupVoltageCommand(ListSourceSetupVoltageCommand x) : base(x) { }

        /// <summary>
        /// Clone goes through the protected copy constructor, which passes the source to the
        /// base-class copy constructor.
        /// </summary>
        public object Clone()
        {
            return new ListSourceSetupVoltageCommand(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "LSSV";
            }
        }
    }
}
