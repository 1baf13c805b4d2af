using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Connects the pin 10 of the Ethernet connector on the control panel to the high power SMU.
    /// </summary>
    [XmlRoot("Erhps", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class HpSwitchCommand : AsciiCommand, ICommand
    {
        /// <summary>
        /// Never null after construction or through the State setter, so StateCode and Compose can
        /// dereference it without checks.
        /// </summary>
        private Switch state;

        /// <summary>
        /// Create HpSwitchCommand command instance.
        /// </summary>
        public HpSwitchCommand() : this(Switch.Off) { }

        /// <summary>
        /// Create HpSwitchCommand command instance.
        /// </summary>
        /// <param name="state">Open/Close.</param>
        public HpSwitchCommand(Switch state)
        {
            // A null state defaults to Off.
            this.state = state == null ? Switch.Off : state;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected HpSwitchCommand(HpSwitchCommand x) : base(x)
        {
            this.state = x.state;
        }

        #region Accessors

        /// <summary>
        /// Connect or disconnect.
        /// </summary>
        [XmlIgnore]
        public Switch State
        {
            get { return this.state; }
            set { this.state = (value == null) ? Switch.Off : value; }
        }

        /// <summary>
        /// Gets or sets code value of State property.
        /// </summary>
        public Int32 StateCode
        {
            get { return this.state.Code; }
            // StateCode is the XML form of State; the decoding of unknown codes is left to
            // Switch.Decode.
            set { this.state = Switch.Decode(value); }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new HpSwitchCommand(this); }

        #endregion

        #region AsciiCommand Members

        /// <summary>
        /// Gets 'ERHPS'.
        /// </summary>
        protected override string Mnemonic { get { return "ERHPS"; } }

        /// <summary>
        /// Assembles mnemonic and parameter to create command.
        /// </summary>
        /// <returns></returns>
        protected override String Compose()
        {
            // The Switch instance itself is passed as the command parameter, so its own formatting
            // decides the text sent.
            return Assemble(
                    this.state
                    );
        }

        #endregion
    }
}
