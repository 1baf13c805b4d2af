/*
 * Builds the SOVC ASCII command from a channel and a voltage. The fields are filled by the
 * constructors, the copy constructor or the properties. Compose hands Assemble the channel
 * followed by the voltage, wrapped as a VolatileCommandParameter, under the SOVC mnemonic.
 */
using System;
using System.Xml;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    [System.Xml.Serialization.XmlRoot("Sovc", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Sovc
        : AsciiCommand, ICommand {

        #region Constructor and fields.
        private Channel channel;
        private Double voltage;

        public Sovc()
            : this(Channel.Null, 0.0) {
        }

        public Sovc(Channel channel, Double voltage) {
            // Null is stored as Channel.Null, matching the Channel setter, so the field holds an
            // object.
            this.channel = (channel != null) ? channel : Channel.Null;
            this.voltage = voltage;
        }

        protected Sovc(Sovc x)
            : base(x) {
            this.channel = x.channel;
            this.voltage = x.voltage;
        }
        #endregion

        #region プロパティ群
        /// <summary>
        /// This property is hidden from XML; the integer ChannelCode round-trips the channel
        /// through Channel.Decode when a document is read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Channel Channel { 
            get { return this.channel; }
            set { this.channel = (value != null) ? value : Channel.Null; }
        }
        
        public int ChannelCode {
		    get { return this.channel.Code; }
            set { this.channel = Channel.Decode(value); }
        }
        
        public Double Voltage {
            get { return this.voltage; }
            set { this.voltage = value; }
        }
        #endregion

        #region IUnlimitedCloneable メンバ
        /// <summary>
        /// Uses the protected copy constructor, so the copy shares the same Channel reference and
        /// voltage value.
        /// </summary>
        public object Clone() {
            return new Sovc(this);
        }
        #endregion

        #region Impletation Stuff

        protected override string Mnemonic {
            get { return "SOVC"; }
        }

        protected override string Compose() {
            return base.Assemble(new IAsciiCommandParameter[] {
                this.Channel,
                new VolatileCommandParameter(this.Voltage)
            });
        }
        #endregion
    }
}
