using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERCMADIAG? - CMU open/short diagnostics</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ErcmadiagQ : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        /// <summary>Constructs with default values</summary>
        public ErcmadiagQ() : base() { }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of ErcmadiagQ class that supplies copied properties</param>
        protected ErcmadiagQ(ErcmadiagQ x) : base(x) { }

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new ErcmadiagQ(this); }

        #region IAsciiCommand 

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERCMADIAG?"; } }

        #endregion 
    }

    /// <summary>ERCMADIAG? response</summary>
    public class ErcmadiagQR : AsciiQueryResponse {
        /// <summary>Result Code</summary>
        /// <para>0 : Pass</para>
        /// <para>1 : Fail</para>
        public readonly Codes Code;

        /// <summary>ERCMADIAG? result code</summary>
        /// <para>0 : Pass</para>
        /// <para>1 : Fail</para>
        public enum Codes { 
            /// <summary>Pass</summary>
            Pass = 0, 
            /// <summary>Fail</summary>
            Fail = 1, 
        };

        /// <summary>Response message parser</summary>
        /// <param name="response">Response from instrument</param>
        public static ErcmadiagQR Parse(string response) { return new ErcmadiagQR(response); }
        private ErcmadiagQR(string response) {
            // There is no explicit null check; int.Parse(null) throws ArgumentNullException, which
            // is rethrown unwrapped so null input stays distinguishable from bad text.
            try {
                // Only 0 and 1 are accepted; any other integer throws, and that exception is then
                // wrapped by the general handler below.
                switch (int.Parse(response)) {
                    case (int)Codes.Pass: Code = Codes.Pass; break;
                    case (int)Codes.Fail: Code = Codes.Fail; break;
                    default:
                        throw new ArgumentException("Unknown ERCMADIAG? result code: " + response);
                }
            } catch (ArgumentNullException) {
                throw;
            } catch (Exception e) {
                throw new ArgumentException("Invalid response for ERCMADIAG?: " + response, e);
            }
        }
    }
}
