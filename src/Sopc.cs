/*
 * Builds the SOPC ASCII command for one channel and one power value. Channel and power are kept in
 * fields and set through the constructors or properties. Compose passes them, in that order, to
 * the base class's Assemble, which forms the command text under the SOPC mnemonic.
 */
using System;
using System.Xml;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    [System.Xml.Serialization.XmlRoot("Sopc", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Sopc
        : AsciiCommand, ICommand {
        #region Constructor and fields.
        private Channel channel;
        private Double power;

        public Sopc()
            : this(Channel.Null, 0.0) {
        }

        public Sopc(Channel channel, Double power) {
            // A null channel is replaced with Channel.Null, so the field holds an object for
            // Compose and ChannelCode to use.
            this.channel = (channel != null) ? channel : Channel.Null;
            this.power = power;
        }

        protected Sopc(Sopc x)
            : base(x) {
            this.channel = x.channel;
            this.power = x.power;
        }
        #endregion

        #region プロパティ群
        /// <summary>
        /// XML serialization skips the Channel object and stores ChannelCode instead; reading it
        /// back rebuilds the channel through Channel.Decode.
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
        
        public Double Power {
            get { return this.power; }
            set { this.power = value; }
        }
        #endregion

        #region IUnlimitedCloneable メンバ
        public object Clone() {
            return new Sopc(this);
        }
        #endregion

        #region Impletation Stuff

        protected override string Mnemonic {
            get { return "SOPC"; }
        }

        protected override string Compose() {
            return base.Assemble(new IAsciiCommandParameter[] {
                this.Channel,
                new VolatileCommandParameter(this.Power)
            });
        }
        #endregion
    }
}
