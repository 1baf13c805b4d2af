using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>ERHPA - High precision SMU assingment</summary>
    [Serializable()]
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Erhpa : AsciiCommand, ICommand, IAsciiCommand, ICloneable {
        /// <summary>
        /// Unlike Ercmaa, the constructor throws on null, but the setters map null to Channel.Null;
        /// either way the fields never end up null.
        /// </summary>
        private Channel hvSmuInput;
        private Channel hcSmuInput;
        private Channel hpSmuInput;

        // channel :=
        //  0(Null) | 2~1001(only even) 
        //

        /// <summary>Constructs with default values</summary>
        public Erhpa() : this(Channel.Null, Channel.Null, Channel.Null) {}

        /// <summary>Constructs with specified values</summary>
        /// <param name="hvSmuInput">
        /// <para>hvSmu channel number to be controlled in high precision method.</para>
        ///	<para>Channel.Null : HVSMU not controlled in high precision method</para>
        /// <para>2-1001 : controlled in high precision method</para>
        /// </param>
        /// <param name="hcSmuInput">
        /// <para>hcSmu channel number to be controlled in high precision method.</para>
        /// <para>Channel.Null : HCSMU not controlled in high precision method</para>
        /// <para>2-1001 : controlled in high precision method</para>
        /// </param>
        /// <param name="hpSmuInput">
        /// <para>hpSmu channel number to be controlled in high precision method.</para>
        /// <para>Channel.Null : HPSMU not controlled in high precision method</para>
        /// <para>2-1001 : controlled in high precision method</para>
        /// </param>
        public Erhpa(Channel hvSmuInput, Channel hcSmuInput, Channel hpSmuInput) {
            // Callers must pass Channel.Null explicitly to leave a slot unassigned.
            if(hvSmuInput == null || hcSmuInput == null || hpSmuInput == null) {
                throw new ArgumentNullException();
            }
            this.hvSmuInput = hvSmuInput;
            this.hcSmuInput = hcSmuInput;
            this.hpSmuInput = hpSmuInput;
        }

        /// <summary>Copy constructor</summary>
        /// <param name="x">Instance of Erhpa class that supplies copied properties</param>
        protected Erhpa(Erhpa x) : base(x) {
            // The Channel references are shared with the source object.
            hvSmuInput = x.hvSmuInput;
            hcSmuInput = x.hcSmuInput;
            hpSmuInput = x.hpSmuInput;
        }

        /// <summary>
        /// <para>hvSmu channel number to be controlled in high precision method.</para>
        /// <para>Channel.Null : HVSMU not controlled in high precision method</para>
        /// <para>2-1001 : controlled in high precision method</para>
        /// </summary>
        [XmlIgnore()]
        public Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel HvSmuInputChannel {
            get { return hvSmuInput; }
            set { hvSmuInput = (value == null) ? Channel.Null : value; }
        }

        /// <summary>
        /// <para>hvSmu channel number to be controlled in high precision method.</para>
        /// <para>Channel.Null : HVSMU not controlled in high precision method</para>
        /// <para>2-1001 : controlled in high precision method</para>
        /// </summary>
        public int HvSmuInputChannelCode {
            get { return hvSmuInput.Code; }
            set { hvSmuInput = Channel.Decode(value); }
        }

        /// <summary>
        /// <para>hcSmu channel number to be controlled in high precision method.</para>
        /// <para>Channel.Null : HCSMU not controlled in high precision method</para>
        /// <para>2-1001 : controlled in high precision method</para></summary>
        [XmlIgnore()]
        public Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel HcSmuInputChannel {
            get { return hcSmuInput; }
            set { hcSmuInput = (value == null) ? Channel.Null : value; }
        }

        /// <summary>
        /// <para>hcSmu channel number to be controlled in high precision method.</para>
        /// <para>Channel.Null : HCSMU not controlled in high precision method</para>
        /// <para>2-1001 : controlled in high precision method</para>
        /// </summary>
        public int HcSmuInputChannelCode {
            get { return hcSmuInput.Code; }
            set { hcSmuInput = Channel.Decode(value); }
        }

        /// <summary>
        /// <para>hpSmu channel number to be controlled in high precision method.</para>
        /// <para>Channel.Null : HPSMU not controlled in high precision method</para>
        /// <para>2-1001 : controlled in high precision method</para>
        /// </summary>
        [XmlIgnore()]
        public Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel HpSmuInputChannel {
            get { return hpSmuInput; }
            set { hpSmuInput = (value == null) ? Channel.Null : value; }
        }

        /// <summary>
        /// <para>hpSmu channel number to be controlled in high precision method.</para>
        /// <para>Channel.Null : HPSMU not controlled in high precision method</para>
        /// <para>2-1001 : controlled in high precision method</para>
        /// </summary>
        public int HpSmuInputChannelCode {
            get { return hpSmuInput.Code; }
            set { hpSmuInput = Channel.Decode(value); }
        }

        #region ICloneable members

        /// <summary>Polymorphic deep copy constructor</summary>
        public object Clone() { return new Erhpa(this); }

        #endregion

        #region IAsciiCommand members

        /// <summary>Mnemonic</summary>
        protected override String Mnemonic { get { return "ERHPA"; } }

        /// <summary>Parameter Composer</summary>
        /// <returns>Composed command string</returns>
        protected override string Compose() {
            IAsciiCommandParameter[] parameters = new IAsciiCommandParameter[3];
            // An unassigned slot is sent as the string "0"; the others use the channel's own
            // parameter text, so all three positions are always present.
            parameters[0] = new VolatileCommandParameter(hvSmuInput.Equals(Channel.Null) ? "0" : hvSmuInput.ToParameterString());
            parameters[1] = new VolatileCommandParameter(hcSmuInput.Equals(Channel.Null) ? "0" : hcSmuInput.ToParameterString());
            parameters[2] = new VolatileCommandParameter(hpSmuInput.Equals(Channel.Null) ? "0" : hpSmuInput.ToParameterString());
            return base.Assemble(parameters);
        }
        #endregion 
    }
}
