using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERCMAA? - Query channel assignment</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ErcmaaQ : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        /// <summary>Constructs with default values</summary>
        public ErcmaaQ() : base() { }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of ErcmaaQ class that supplies copied properties</param>
        protected ErcmaaQ(ErcmaaQ x) : base(x) { }

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new ErcmaaQ(this); }

        #region IAsciiCommand members

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERCMAA?"; } }

        #endregion 
    }

    /// <summary>ERCMAA? response</summary>
    public class ErcmaaQR : AsciiQueryResponse {
        /// <summary>CMU Channel Number(1-3)</summary>
        public readonly int Cmu;

        /// <summary>HVSMU Channel Number(2-1001, even numbers)</summary>
        public readonly int HvSmu;

        /// <summary>GSMU Channel Number(2-1001, even numbers)</summary>
        public readonly int GSmu;

        /// <summary>Response message parser</summary>
        /// <param name="response">Response from instrument</param>
        public static ErcmaaQR Parse(string response) { return new ErcmaaQR(response); }

        private ErcmaaQR(string response) {
            // A null reply is rejected before the try block so it is not wrapped as an "Invalid
            // response".
            if (response == null)
                throw new ArgumentNullException();
            try {
                string[] csv = response.Split(',');
                // An exact count of three is required; a trailing comma or any extra field makes
                // the reply invalid.
                if (csv.Length != 3)
                    throw new ArgumentException("Comma separated cmu, hvsmu and gsmu pair is expected: ", response);
                // The channel numbers are stored as raw ints without Channel.Decode, so a 0 for an
                // unassigned slot comes through as 0.
                Cmu = int.Parse(csv[0]);
                HvSmu = int.Parse(csv[1]);
                GSmu = int.Parse(csv[2]);
            } catch (Exception e) {
                throw new ArgumentException("Invalid response for ERCMAA?: " + response, e);
            }
        }
    
    }
}
