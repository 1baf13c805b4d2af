using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERCMAGCAP - Change default capacitance value for vampire ground unit</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Ercmagcap : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        /// <summary>vampire ground unit option</summary>
        public const double Capacitance100nF = 1e-7;
        /// <summary>vampire ground unit option</summary>
        public const double Capacitance10uF = 1e-5;

        // ERCMAGCAP capacitance := Capacitance100nF | Capacitance10uF
        static private readonly double[] CapacitanceOption = new double[] { Capacitance100nF, Capacitance10uF };

        /// <summary>Constructs with default values</summary>
        public Ercmagcap() : this(Capacitance100nF) { }

        /// <summary>Constructs with specified values</summary>
        /// <param name="capacitance">Default capacitance value of vampire ground unit, must be 1e-7 or 1e-5</param>
        public Ercmagcap(double capacitance) {
            // Values outside the option list are silently replaced by Capacitance100nF; for
            // example 1e-6 becomes 1e-7.
            this.capacitance = option(capacitance);
        }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of ERCMAGCAP class that supplies copied properties</param>
        protected Ercmagcap(Ercmagcap x) : base(x) {
            this.capacitance = x.capacitance;
        }

        private double capacitance;
        /// <summary>Default capacitance value of vampire ground unit, must be Capacitance100nF(default) or Capacitance10uF</summary>
        public double Capacitance {
            get { return capacitance; }
            set { capacitance = option(value); }
        }

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new Ercmagcap(this); }

        #region IAsciiCommand 

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERCMAGCAP"; } }

        /// <summary>Parameter Composer</summary>
        /// <returns>Composed command string</returns>
        protected override string Compose() {
            IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[1];
            parameters[0] = new VolatileCommandParameter(capacitance);
            return base.Assemble(parameters);
        }
        #endregion 

        static private double option(double capacitance) {
            // Exact double equality against the two literals; any other value, including a near
            // miss from arithmetic, maps to 1e-7.
            int index = Array.IndexOf<double>(CapacitanceOption, capacitance);
            return index < 0 ? Capacitance100nF : capacitance;
        }
    }
}
