using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Connects the high voltage SMU to the HV slot. 
    /// </summary>
    /// <remarks>
    /// <para>To use the high voltage SMU, execute the ERHVS command to turn ON the high voltage SMU,
    ///  connect the high voltage SMU, then turn off the high voltage SMU again.
    ///  Even if you specify 1 for the state parameter that turns ON the high voltage SMU,
    ///  it takes a few seconds for the high voltage SMU to be enabled.
    ///  After executing this command, check the high voltage SMU state using the ERHVSQ command.</para>
    /// </remarks>
    [XmlRoot("Erhvs", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class HvSwitchCommand : AsciiCommand, ICommand
    {
        /// <summary>
        /// Never null; the constructor and the State setter replace null with Off.
        /// </summary>
        private Switch state;

        /// <summary>
        /// Creates HvSwitchCommand command instance.
        /// </summary>
        public HvSwitchCommand() : this(Switch.Off) { }

        /// <summary>
        /// Creates HvSwitchCommand command instance.
        /// </summary>
        /// <param name="state"></param>
        public HvSwitchCommand(Switch state)
        {
            // The default and null input are both Off, so a new instance never turns the high
            // voltage SMU on.
            this.state = state == null ? Switch.Off : state;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected HvSwitchCommand(HvSwitchCommand x) : base(x)
        {
            this.state = x.state;
        }

        #region Accessors

        /// <summary>
        /// Turns ON or OFF.
        /// </summary>
        [XmlIgnore]
        public Switch State
        {
            get { return this.state; }
            set { this.state = (value == null) ? Switch.Off : value; }
        }

        /// <summary>
        /// Gets or sets code of State property.
        /// </summary>
        public Int32 StateCode
        {
            get { return this.state.Code; }
            // XML round trips go through this code; State itself is not serialized because of
            // XmlIgnore.
            set { this.state = Switch.Decode(value); }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new HvSwitchCommand(this); }

        #endregion

        #region AadAsciiCommand Members

        /// <summary>
        /// Gets 'ERHVS'.
        /// </summary>
        protected override string Mnemonic { get { return "ERHVS"; } }

        /// <summary>
        /// Assembles mnemonic and parameter to a command.
        /// </summary>
        /// <returns></returns>
        protected override String Compose()
        {
            // Because the SMU takes a few seconds to enable after On, callers should poll
            // HvSwitchQuery rather than expect this command alone to finish the switch.
            return Assemble(
                this.state
                );
        }

        #endregion
    }
}
