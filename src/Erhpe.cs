using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERHPE - Control the connecting state of high precision unit</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Erhpe : AsciiCommand, ICommand, IAsciiCommand, ICloneable {
        /// <summary>
        /// Never null: the constructor and setter both substitute Switch.Off.
        /// </summary>
        private Switch state;

        /// <summary>Constructs with default values</summary>
        public Erhpe() : this(Switch.Off) { }

        /// <summary>Constructs with specified values</summary>
        /// <param name="state">High precision state
        /// <para>Switch.On: High precision units are connected when HCSMU/HPSMU/HVSMU enter force output state.</para>
        /// <para>Switch.Off: High precision units are not connected even if SMUs enter force output state.</para>
        /// </param>
        public Erhpe(Switch state) {
            // The default is Off, so a command with no arguments leaves the high-precision units
            // disconnected.
            this.state = (state == null) ? Switch.Off : state;
        }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of Erhpe class that supplies copied properties</param>
        protected Erhpe(Erhpe x) : base(x) {
            state = x.state;
        }

        /// <summary>High precision state
        /// <para>Switch.On: High precision units are connected when HCSMU/HPSMU/HVSMU enter force output state.</para>
        /// <para>Switch.Off: High precision units are not connected even if SMUs enter force output state.</para>
        /// </summary>
        [XmlIgnore()]
        public Switch State {
            get { return state; }
            set { state = (value == null) ? Switch.Off : value; }
        }

        /// <summary>High precision state
        /// <para>1: High precision units are connected when HCSMU/HPSMU/HVSMU enter force output state.</para>
        /// <para>0: High precision units are not connected even if SMUs enter force output state.</para>
        /// </summary>
        public int StateCode {
            get { return state.Code; }
            set { state = Switch.Decode(value); }
        }

        #region ICloneable members

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new Erhpe(this); }

        #endregion

        #region IAsciiCommand members

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERHPE"; } }

        /// <summary>Parameter Composer</summary>
        /// <returns>Composed command string</returns>
        protected override string Compose() {
            IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[1];
            // The Switch instance itself serves as the parameter, so its own parameter text
            // decides what is sent.
            parameters[0] = state;
            return base.Assemble(parameters);
        }
        #endregion 
    }

    /// <summary>ERHPE? response</summary>
    public class ErhpeQR : AsciiQueryResponse {
        /// <summary>High precision state
        /// <para>1: High precision units are connected when HCSMU/HPSMU/HVSMU enter force output state.</para>
        /// <para>0: High precision units are not connected even if SMUs enter force output state.</para>
        /// </summary>
        public readonly int OnOff;

        /// <summary>Response message parser</summary>
        /// <param name="response">Response from instrument</param>
        public static ErhpeQR Parse(string response) { return new ErhpeQR(response); }

        private ErhpeQR(string response) {
            // With no null check, int.Parse(null) raises ArgumentNullException, which passes
            // through unwrapped.
            try {
                // Stored as a raw int, not as a Switch, and not range-checked, unlike ErhplQR.Led.
                OnOff = int.Parse(response);
            } catch (ArgumentNullException) {
                throw;
            } catch (Exception e) {
                throw new ArgumentException("Invalid response for ERHPE?: " + response, e);
            }
        }
    }
}
