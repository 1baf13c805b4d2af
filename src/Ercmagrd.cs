using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERCMAGRD - Select GND(Vampire) unit guard control mode</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Ercmagrd : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        /// <summary>Guard option</summary>
        public enum GuardOption { 
            /// <summary>Common mode</summary>
            Common = 1, 
            /// <summary>Floating mode</summary>
            Floating = 2, 
        };

        /// <summary>Constructs with default values</summary>
        public Ercmagrd() : this(GuardOption.Common) { }

        /// <summary>Constructs with specified values</summary>
        /// <param name="guard">Specify the guard mode</param>
        public Ercmagrd(GuardOption guard) {
            // The typed constructor stores the value unchecked, so a cast integer outside the enum
            // reaches Compose; only GuardCode filters it.
            this.guard = guard;
        }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of Ercmagrd class that supplies copied properties</param>
        public Ercmagrd(Ercmagrd x) : base(x) {
            guard = x.guard;
        }

        private GuardOption guard;
        /// <summary>Guard mode
        /// <para>1  (Common mode)</para>
        /// <para>2  (Floating mode)</para></summary>
        [XmlIgnore()]
        public Ercmagrd.GuardOption Guard {
            get { return guard; }
            set { guard = value; }
        }
        /// <summary>Guard mode
        /// <para>1  (Common mode)</para>
        /// <para>2  (Floating mode)</para></summary>
        public int GuardCode {
            get { return ((int)guard); }
            // Undefined codes from XML or callers fall back to Common (1); for example 0 or 3 both
            // become Common.
            set { guard = Enum.IsDefined(typeof(GuardOption), value) ? (GuardOption)value : GuardOption.Common; }
        }

        #region ICloneable members

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new Ercmagrd(this); }

        #endregion

        #region IAsciiCommand members

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERCMAGRD"; } }

        /// <summary>Parameter Composer</summary>
        /// <returns>Composed command string</returns>
        protected override string Compose() {
            IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[1];
            // The enum's integer value is the wire code: Common sends 1, Floating sends 2.
            parameters[0] = new VolatileCommandParameter((int)guard);
            return base.Assemble(parameters);
        }
        #endregion 
    }
}
