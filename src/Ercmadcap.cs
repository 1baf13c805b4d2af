using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERCMADCAP - Change default capacitance value of CMU</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Ercmadcap : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        /// <summary>CMU option</summary>
        public const double Capacitance1uF = 1e-6;
        /// <summary>CMU option</summary>
        public const double Capacitance10uF = 1e-5;

        // ERCMADCAP capacitance := Capacitance1uF | Capacitance10uF
        static private readonly double[] CapacitanceOption = new double[] { Capacitance1uF, Capacitance10uF };

        /// <summary>Constructs with default values</summary>
        public Ercmadcap() : this(Capacitance1uF) { }

        /// <summary>Constructs with specified values</summary>
        /// <param name="capacitance">Default capacitance value of CMU, must be 1e-6 or 1e-5</param>
        public Ercmadcap(double capacitance) {
            // Values outside the option list are silently replaced by Capacitance1uF, never
            // rejected; for example 2e-6 becomes 1e-6.
            this.capacitance = option(capacitance);
        }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of Ercmadcap class that supplies copied properties</param>
        protected Ercmadcap(Ercmadcap x) : base(x) {
            this.capacitance = x.capacitance;
        }

        private double capacitance;
        /// <summary>Default capacitance value of CMU, must be Capacitance1uF(default) or Capacitance10uF</summary>
        public double Capacitance {
            get { return capacitance; }
            set { capacitance = option(value); }
        }

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new Ercmadcap(this); }

        #region IAsciiCommand 

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERCMADCAP"; } }

        /// <summary>Parameter Composer</summary>
        /// <returns>Composed command string</returns>
        protected override string Compose() {
            IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[1];
            // The double is passed as is; how it is rendered into the command text is left to
            // VolatileCommandParameter.
            parameters[0] = new VolatileCommandParameter(capacitance);
            return base.Assemble(parameters);
        }
        #endregion 

        static private double option(double capacitance) {
            // Matching is exact double equality, so a computed value such as 0.1e-5 that differs
            // from 1e-6 in the last bit falls back to the default.
            int index = Array.IndexOf<double>(CapacitanceOption, capacitance);
            return index < 0 ? Capacitance1uF : capacitance;
        }
    }
}
