using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERCMAIO - ERCMAIO specify input/output</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Ercmaio : AsciiCommand, ICommand, IAsciiCommand, ICloneable {
        /// <summary>Constructs with default values</summary>
        public Ercmaio() : this(0, 0, 0) { }

        /// <summary>Constructs with specified values</summary>
        /// <param name="cmhl">Output current limit and range</param>
        /// <param name="acgs">Output AC signal generator range</param>
        /// <param name="bias">Output bias level range</param>
        /// <param name="corr">Open/short/load()compensation</param>
        public Ercmaio(CmhlOption cmhl, AcgsOption acgs, BiasOption bias, CorrOption corr = CorrOption.None) {
            // No validation here; the enum values go straight to Compose, while only the ...Code
            // setters filter undefined integers.
            this.cmhl = cmhl;
            this.acgs = acgs;
            this.bias = bias;
            this.corr = corr;
        }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of ERCMAIO class that supplies copied properties</param>
        protected Ercmaio(Ercmaio x) : base(x) {
            cmhl = x.cmhl;
            acgs = x.acgs;
            bias = x.bias;
            corr = x.corr;
        }

        /// <summary>Output current limit and range</summary>
        public enum CmhlOption {
            /// <summary>100mA</summary>
            NNN = 0,
            /// <summary>100uA</summary>
            NHL = 21,
            /// <summary>10uA</summary>
            LHL = 121,
            /// <summary>1uA</summary>
            HNL = 201,
            /// <summary>10mA</summary>
            HLN = 210,
            /// <summary>100uA</summary>
            HLL = 211,
            /// <summary>1mA</summary>
            HLH = 212,
        };

        /// <summary>Output AC signal generator range</summary>
        public enum AcgsOption {
            /// <summary>1V</summary>
            NNN = 0,
            /// <summary>100mV</summary>
            NNC = 1,
            /// <summary>2V</summary>
            NCN = 10,
            /// <summary>4V</summary>
            NFN = 20,
            /// <summary>250mV</summary>
            CNN = 100,
            /// <summary>500mV</summary>
            FNN = 200,
            /// <summary>820mV</summary>
            SNS = 909,
        };

        /// <summary>Output bias level range</summary>
        public enum BiasOption {
            /// <summary>1V, 1V</summary>
            OOO   = 000,
            /// <summary>1V, 100mV</summary>
            OHC   = 021,
            /// <summary>1V, 10mV</summary>
            OSC   = 031,
            /// <summary>100mV, 100mV</summary>
            CCC   = 111,
            /// <summary>200mV, 100mV</summary>
            CHC   = 121,
            /// <summary>150mV, 10mV</summary>
            CSC   = 131,
            /// <summary>2V, 100mV</summary>
            HOC   = 201,
            /// <summary>2V, 10V</summary>
            HCO   = 210,
            /// <summary>2V, 1V</summary>
            HCC   = 211,
            /// <summary>2V, 200mV</summary>
            HCH   = 212,
            /// <summary>4V, 10mV</summary>
            HSC   = 231,
            /// <summary>8.2V, 100mV</summary>
            SOC   = 301,
            /// <summary>8.2V, 10V</summary>
            SCO   = 310,
            /// <summary>8.2V, 1V</summary>
            SCC   = 311,
            /// <summary>1.64V, 1V</summary>
            SCG   = 321,
            /// <summary>8.2V, 1mV</summary>
            SSO   = 330,
            /// <summary>8.2V, 100uV</summary>
            SSC   = 331,
        };

        /// <summary>Open/short/load()compensation
        /// <para>0 : invoke none</para>
        /// <para>1 : invoke open</para>
        /// <para>2 : invoke short</para>
        /// <para>3 : invoke load</para>
        /// </summary>
        public enum CorrOption {
            /// <summary>None</summary>
            None = 0,
            /// <summary>Open</summary>
            Open = 1,
            /// <summary>Short</summary>
            Short = 2,
            /// <summary>Load</summary>
            Load = 3,
        };

        private Ercmaio.CmhlOption cmhl;
        /// <summary>
        /// <para>0 : 100mA</para>
        /// <para>21 : 100uA</para>
        /// <para>121 : 10uA</para>
        /// <para>201 : 1uA</para>
        /// <para>210 : 10mA</para>
        /// <para>211 : 100uA</para>
        /// <para>212 : 1mA</para>
        /// </summary>
        [XmlIgnore()]
        public Ercmaio.CmhlOption Cmhl {
            get { return cmhl; }
            set { cmhl = value; }
        }
        /// <summary>
        /// <para>0 : 100mA</para>
        /// <para>21 : 100uA</para>
        /// <para>121 : 10uA</para>
        /// <para>201 : 1uA</para>
        /// <para>210 : 10mA</para>
        /// <para>211 : 100uA</para>
        /// <para>212 : 1mA</para>
        /// </summary>
        public int CmhlCode {
            get { return ((int)cmhl); }
            // An undefined code falls back to 0, which is CmhlOption.NNN (100mA); for example 22
            // becomes 0.
            set { cmhl = Enum.IsDefined(typeof(CmhlOption), value) ? (CmhlOption)value : 0; }
        }

        private Ercmaio.AcgsOption acgs;
        /// <summary>
        /// <para>0 : 1V</para>
        /// <para>1 : 100mV</para>
        /// <para>10 : 2V</para>
        /// <para>20 : 4V</para>
        /// <para>100 : 250mV</para>
        /// <para>200 : 500mV</para>
        /// <para>909 : 820mV</para>
        /// </summary>
        [XmlIgnore()]
        public Ercmaio.AcgsOption Acgs {
            get { return acgs; }
            set { acgs = value; }
        }
        /// <summary>
        /// <para>0 : 1V</para>
        /// <para>1 : 100mV</para>
        /// <para>10 : 2V</para>
        /// <para>20 : 4V</para>
        /// <para>100 : 250mV</para>
        /// <para>200 : 500mV</para>
        /// <para>909 : 820mV</para>
        /// </summary>
        public int AcgsCode {
            get { return ((int)acgs); }
            // An undefined code falls back to 0, which is AcgsOption.NNN (1V).
            set { acgs = Enum.IsDefined(typeof(AcgsOption), value) ? (AcgsOption)value : 0; }
        }

        /// <summary>
        /// The enum values are written with leading zeros (000, 021, 031) but C# reads them as
        /// decimal, so OHC is 21 and OSC is 31; they are not octal.
        /// </summary>
        private Ercmaio.BiasOption bias;
        /// <summary>Output bias level range
        /// <para>000: 1V, 1V</para>
        /// <para>021: 1V, 100mV</para>
        /// <para>031: 1V, 10mV</para>
        /// <para>111: 100mV, 100mV</para>
        /// <para>121: 200mV, 100mV</para>
        /// <para>131: 150mV, 10mV</para>
        /// <para>201: 2V, 100mV</para>
        /// <para>210: 2V, 10V</para>
        /// <para>211: 2V, 1V</para>
        /// <para>212: 2V, 200mV</para>
        /// <para>231: 4V, 10mV</para>
        /// <para>301: 8.2V, 100mV</para>
        /// <para>310: 8.2V, 10V</para>
        /// <para>311: 8.2V, 1V</para>
        /// <para>321: 1.64V, 1V</para>
        /// <para>330: 8.2V, 1mV</para>
        /// <para>331: 8.2V, 100uV</para>
        /// </summary>
        [XmlIgnore()]
        public Ercmaio.BiasOption Bias {
            get { return bias; }
            set { bias = value; }
        }
        /// <summary>Output bias level range
        /// <para>000: 1V, 1V</para>
        /// <para>021: 1V, 100mV</para>
        /// <para>031: 1V, 10mV</para>
        /// <para>111: 100mV, 100mV</para>
        /// <para>121: 200mV, 100mV</para>
        /// <para>131: 150mV, 10mV</para>
        /// <para>201: 2V, 100mV</para>
        /// <para>210: 2V, 10V</para>
        /// <para>211: 2V, 1V</para>
        /// <para>212: 2V, 200mV</para>
        /// <para>231: 4V, 10mV</para>
        /// <para>301: 8.2V, 100mV</para>
        /// <para>310: 8.2V, 10V</para>
        /// <para>311: 8.2V, 1V</para>
        /// <para>321: 1.64V, 1V</para>
        /// <para>330: 8.2V, 1mV</para>
        /// <para>331: 8.2V, 100uV</para>
        /// </summary>
        public int BiasCode {
            get { return ((int)bias); }
            // An undefined code falls back to 0, which is BiasOption.OOO.
            set { bias = Enum.IsDefined(typeof(BiasOption), value) ? (BiasOption)value : 0; }
        }

        private Ercmaio.CorrOption corr;
        /// <summary>
        /// <para>0 : none</para>
        /// <para>1 : open</para>
        /// <para>2 : short</para>
        /// <para>3 : load</para>
        /// </summary>
        [XmlIgnore()]
        public Ercmaio.CorrOption Corr {
            get { return corr; }
            set { corr = value; }
        }

        /// <summary>
        /// <para>0 : none</para>
        /// <para>1 : open</para>
        /// <para>2 : short</para>
        /// <para>3 : load</para>
        /// </summary>
        public int CorrCode {
            get { return ((int)corr); }
            // An undefined code falls back to 0 (None), which also drops the fourth parameter from
            // the command.
            set { corr = Enum.IsDefined(typeof(CorrOption), value) ? (CorrOption)value : 0; }
        }

        #region ICloneable members

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new Ercmaio(this); }

        #endregion

        #region IAsciiCommand members

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERCMAIO"; } }

        /// <summary>Parameter Composer</summary>
        /// <returns>Composed command string</returns>
        protected override string Compose() {
            IAsciiCommandParameter[] parameters;
            // With no compensation the fourth argument is left off entirely, giving "ERCMAIO
            // cmhl,acgs,bias" rather than a trailing 0.
            if (corr == 0) {
                parameters = new IAsciiCommandParameter[3];
                parameters[0] = new VolatileCommandParameter((int)cmhl);
                parameters[1] = new VolatileCommandParameter((int)acgs);
                parameters[2] = new VolatileCommandParameter((int)bias);
                return base.Assemble(parameters);
            }
            // Any nonzero corr, even one cast in from outside the enum, sends four arguments with
            // corr last.
            parameters = new IAsciiCommandParameter[4];
            parameters[0] = new VolatileCommandParameter((int)cmhl);
            parameters[1] = new VolatileCommandParameter((int)acgs);
            parameters[2] = new VolatileCommandParameter((int)bias);
            parameters[3] = new VolatileCommandParameter((int)corr);
            return base.Assemble(parameters);
        }
        #endregion 
    }
}
