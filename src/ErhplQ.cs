using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERHPL? - Turn the interlock LED for high precision units.</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ErhplQ : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        /// <summary>Constructs with default values</summary>
        public ErhplQ() : base() { }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of ErhplQ class that supplies copied properties</param>
        protected ErhplQ(ErhplQ x) : base(x) { }

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new ErhplQ(this); }

        #region IAsciiCommand members

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERHPL?"; } }

        #endregion 
    }

    /// <summary>ERHPL? response</summary>
    public class ErhplQR : AsciiQueryResponse {
        /// <summary>Led state
        ///	<para>1 : There is a high precision unit connection, and the interlock LED is on</para>
        ///	<para>0 : LED is turned off</para>
        /// </summary>
        public readonly Switch Led;

        /// <summary>Response message parser</summary>
        /// <param name="response">Response from instrument</param>
        public static ErhplQR Parse(string response) { return new ErhplQR(response); }

        private ErhplQR(string response) {
            try {
                // Parsing is done in two steps: int.Parse and then Switch.Decode. An integer that
                // Switch does not recognise gives whatever Decode returns, unless Decode throws,
                // in which case it is wrapped below.
                Led = Switch.Decode(int.Parse(response));
            } catch (ArgumentNullException) {
                throw;
            } catch (Exception e) {
                throw new ArgumentException("Invalid response for ERHPL?: " + response, e);
            }
        }
    }
}
