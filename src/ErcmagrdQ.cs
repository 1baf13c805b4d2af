using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERCMAGRD? - Check GND(Vampire) unit guard control mode</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ErcmagrdQ : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        /// <summary>Constructs with default values</summary>
        public ErcmagrdQ() : base() { }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of ErcmagrdQ class that supplies copied properties</param>
        protected ErcmagrdQ(ErcmagrdQ x) : base(x) { }

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new ErcmagrdQ(this); }

        #region IAsciiCommand 

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERCMAGRD?"; } }

        #endregion 
    }
    
    /// <summary>ERCMAGRD? response</summary>
    public class ErcmagrdQR : AsciiQueryResponse {
        /// <summary>Guard mode
        /// <para>1      : Common mode</para>
        /// <para>2      : Floating mode</para>
        /// </summary>
        public readonly int Mode;

        /// <summary>Response message parser</summary>
        /// <param name="response">Response from instrument</param>
        public static ErcmagrdQR Parse(string response) { return new ErcmagrdQR(response); }

        private ErcmagrdQR(string response) {
            if (response == null)
                throw new ArgumentNullException();
            try {
                // The reply is taken as one bare integer; the value is not checked against the
                // guard enum, so any integer is accepted.
                Mode = int.Parse(response);
            } catch (Exception e) {
                // The message names ERCMAGIO? although this parses the ERCMAGRD? reply; the
                // original parse error is kept as the inner exception.
                throw new ArgumentException("Invalid response for ERCMAGIO?: " + response, e);
            }
        }
    }
}
