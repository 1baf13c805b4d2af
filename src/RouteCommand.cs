using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Connects the output of the high voltage SMU to the module connector on the panel of the high voltage SMU.
    /// </summary>
    [XmlRoot("Erhvp", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class RouteCommand : AsciiCommand, ICommand
    {
        /// <summary>
        /// The enum value is sent directly, so Route values must match the ERHVP codes.
        /// </summary>
        private Route state;

        /// <summary>
        /// Creates RouteCommand command instance.
        /// </summary>
        public RouteCommand() : this(Route.Open) { }

        /// <summary>
        /// Creates RouteCommand command instance.
        /// </summary>
        /// <param name="state">Specify route.</param>
        public RouteCommand(Route state)
        {
            // No range check is done here; a cast undefined Route value would be sent as its raw
            // integer.
            this.state = state;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected RouteCommand(RouteCommand x) : base(x)
        {
            this.state = x.state;
        }

        #region Accessors

        /// <summary>
        /// Specify route.
        /// </summary>
        public Route State
        {
            get { return this.state; }
            set { this.state = value; }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new RouteCommand(this); }

        #endregion

        #region AsciiCommand Members

        /// <summary>
        /// Gets 'ERHVP'.
        /// </summary>
        protected override string Mnemonic { get { return "ERHVP"; } }

        /// <summary>
        /// Assembles mnemonic and parameter into ascii command.
        /// </summary>
        /// <returns></returns>
        protected override String Compose()
        {
            // For example, Hvcu sends the parameter 2.
            return Assemble(
                    new VolatileCommandParameter((Int32)this.state)
                    );
        }

        #endregion

        #region Route enumeration

        /// <summary>
        /// Specify route.
        /// </summary>
        public enum Route { Open = 0, HvSmu = 1, Hvcu = 2 }

        #endregion
    }
}
