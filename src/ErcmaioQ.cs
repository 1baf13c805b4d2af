using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERCMAIO? - Check ERCMAIO specify input/output</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ErcmaioQ : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        /// <summary>Constructs with default values</summary>
        public ErcmaioQ() : base() { }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of ErcmaioQ class that supplies copied properties</param>
        protected ErcmaioQ(ErcmaioQ x) : base(x) { }

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new ErcmaioQ(this); }

        #region IAsciiCommand members

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERCMAIO?"; } }

        #endregion 
   }

    /// <summary>ERCMAIO? response</summary>
    public class ErcmaioQR : AsciiQueryResponse {
        /// <summary>Output current limit and range
        /// <para>0     : 100mA</para>
        /// <para>21    : 100uA</para>
        /// <para>121   : 10uA</para>
        /// <para>201   : 1uA</para>
        /// <para>210   : 10mA</para>
        /// <para>211   : 100uA</para>
        /// <para>212   : 1mA</para>
        /// </summary>
        public readonly int Cmhl;

        /// <summary>Output AC signal generator range
        /// <para>0     : 1V</para>
        /// <para>1     : 100mV</para>
        /// <para>10    : 2V</para>
        /// <para>20    : 4V</para>
        /// <para>100   : 250mV</para>
        /// <para>200   : 500mV</para>
        /// <para>909   : 820mV</para>
        /// </summary>
        public readonly int Acgs;

        /// <summary>Output bias level range
        /// <para>0    : 1V, 1V</para>
        /// <para>21   : 1V, 100mV</para>
        /// <para>31   : 1V, 10mV</para>
        /// <para>111  : 100mV, 100mV</para>
        /// <para>121  : 200mV, 100mV</para>
        /// <para>131  : 150mV, 10mV</para>
        /// <para>201  : 2V, 100mV</para>
        /// <para>210  : 2V, 10V</para>
        /// <para>211  : 2V, 1V</para>
        /// <para>212  : 2V, 200mV</para>
        /// <para>231  : 4V, 10mV</para>
        /// <para>301  : 8.2V, 100mV</para>
        /// <para>310  : 8.2V, 10V</para>
        /// <para>311  : 8.2V, 1V</para>
        /// <para>321  : 1.64V, 1V</para>
        /// <para>330  : 8.2V, 1mV</para>
        /// <para>331  : 8.2V, 100uV</para>
        /// </summary>
        public readonly int Bias;

        /// <summary>Response message parser</summary>
        /// <param name="response">Response from instrument</param>
        public static ErcmaioQR Parse(string response) { return new ErcmaioQR(response); }

        private ErcmaioQR(string response) {
            if (response == null)
                throw new ArgumentNullException();
            try {
                // The reply holds three values only; compensation is not reported, so the response
                // carries no Corr field.
                string[] csv = response.Split(',');
                if (csv.Length != 3)
                    throw new ArgumentException("Comma separated cmhl, acgs and bias pair is expected: ", response);
                // Values are kept as raw ints and not checked against the ERCMAIO enums; for
                // example bias comes back as 21, not "021".
                Cmhl = int.Parse(csv[0]);
                Acgs = int.Parse(csv[1]);
                Bias = int.Parse(csv[2]);
            } catch (Exception e) {
                throw new ArgumentException("Invalid response for ERCMAIO?: " + response, e);
            }
        }
    
    }
}
