using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Connects the DUT output line on the Force Diagnosis adapter to the output destination you want.
    /// </summary>
    [XmlRoot("Erpfdp", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class PathRouteCommand : AsciiCommand, ICommand
    {
        /// <summary>
        /// The enum value is sent directly; Route values must match the ERPFDP codes 0..4.
        /// </summary>
        private Route state;

        /// <summary>
        /// Create PathRouteCommand command instance.
        /// </summary>
        public PathRouteCommand() : this(Route.Open) { }

        /// <summary>
        /// Create PathRouteCommand command instance.
        /// </summary>
        /// <param name="state"> Specify route to be set.</param>
        public PathRouteCommand(Route state)
        {
            // No check is made that the value is defined.
            this.state = state;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected PathRouteCommand(PathRouteCommand x) : base(x)
        {
            this.state = x.state;
        }

        #region Accessors

        /// <summary>
        /// Specify route to be set.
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
        public object Clone() { return new PathRouteCommand(this); }

        #endregion

        #region AsciiCommand Members

        /// <summary>
        /// Gets 'ERPFDP'.
        /// </summary>
        protected override string Mnemonic { get { return "ERPFDP"; } }

        /// <summary>
        /// Assembles mnemonic and parameter into ascii command.
        /// </summary>
        /// <returns></returns>
        protected override String Compose()
        {
            // For example, Gndu sends the parameter 4.
            return Assemble(
                    new VolatileCommandParameter((Int32)this.state)
                    );
        }

        #endregion

        #region Route enumeration

        /// <summary>
        /// Specify route to be set.
        /// </summary>
        public enum Route { Open = 0, Uhcu = 1, HvSmu = 2, HpSmu = 3, Gndu = 4 }

        #endregion
    }
}
