using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// Change the current path between the SMUs and the SMU connector on the 16494A/B.
    /// The target should HCSMU input.
    /// </summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Erhpp : AsciiCommand, ICommand, IAsciiCommand, ICloneable {
        
        /// <summary>Constructs with default values</summary>
        public Erhpp() : this(0) { }

        /// <summary>Constructs with specified values</summary>
        /// <param name="path">connecting paths
        /// <para>0 (open)             : HCSMU input → open</para>
        /// <para>1 (hvsmu)            : HCSMU input → HVSMU_input</para>
        /// <para>2 (hcsmu)            : HCSMU input → HCSMU_input</para>
        /// <para>3 (hpsmu)            : HCSMU input → HPSMU_input</para>
        /// <para>4 (hvsmu-seroes-r)   : HCSMU input → HVSMU serieres R</para>
        /// </param>
        public Erhpp(Paths path) {
            // Stored unchecked; only PathCode filters integers outside the enum.
            this.path = path;
        }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of Erhpp class that supplies copied properties</param>
        protected Erhpp(Erhpp x) : base(x) {
            path = x.path;
        }

        /// <summary>Connection path</summary>
        public enum Paths {
            /// <summary>0 (open)             : HCSMU input →open</summary>
            Open = 0,
            /// <summary>1 (hvsmu)            : HCSMU input →HVSMU_input</summary>
            HvSmu = 1,
            /// <summary>2 (hcsmu)            : HCSMU input → HCSMU_input</summary>
            HcSmu = 2,
            /// <summary>3 (hpsmu)            : HCSMU input → HPSMU_input</summary>
            HpSmu = 3,
            /// <summary>4 (hvsmu-series-r)   : HCSMU input → HVSMU series R</summary>
            HvSmuSeriesR = 4,
        };

        private Erhpp.Paths path;

        /// <summary>connecting paths</summary>
        /// <para>Paths.Open             : HCSMU input → open</para>
        /// <para>Paths.HvSmu            : HCSMU input → HVSMU_input</para>
        /// <para>Paths.HcSmu            : HCSMU input → HCSMU_input</para>
        /// <para>Paths.HpSmu            : HCSMU input → HPSMU_input</para>
        /// <para>Paths.HvSmuSeriesR     : HCSMU input → HVSMU serieres R</para>
        [XmlIgnore()]
        public Erhpp.Paths Path {
            get { return path; }
            set { path = value; }
        }
        /// <summary>connecting paths</summary>
        /// <para>0 (open)             : HCSMU input → open</para>
        /// <para>1 (hvsmu)            : HCSMU input → HVSMU_input</para>
        /// <para>2 (hcsmu)            : HCSMU input → HCSMU_input</para>
        /// <para>3 (hpsmu)            : HCSMU input → HPSMU_input</para>
        /// <para>4 (hvsmu-seroes-r)   : HCSMU input → HVSMU serieres R</para>
        public int PathCode {
            get { return ((int)path); }
            // An undefined code falls back to 0 (Open); for example 5 becomes Open.
            set { path = Enum.IsDefined(typeof(Paths), value) ? (Paths)value : 0; }
        }

        #region ICloneable members

        /// <summary>Polymorphing deep copy constructor</summary>
        public object Clone() { return new Erhpp(this); }

        #endregion

        #region IAsciiCommand members

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERHPP"; } }

        /// <summary>Parameter Composer</summary>
        /// <returns>Composed command string</returns>
        protected override string Compose() {
            IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[1];
            // The enum's integer value is the wire code, 0 to 4.
            parameters[0] = new VolatileCommandParameter((int)path);
            return base.Assemble(parameters);
        }
        #endregion 
    }
}
