using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Connects the high voltage SMU and high power SMU to VSMU and ISMU respectively.
    /// </summary>
    /// <remarks>
    /// <para>If you specify 0 for vSmu, iSmu, or hvSmu, the previous combination is dissolved and the voltage SMU,
    /// current SMU, and high voltage SMU in the combination are opened.</para>
    /// </remarks>
    [XmlRoot("Erhvca", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ChannelMapCommand : AsciiCommand, ICommand
    {
        /// <summary>
        /// All three channels are kept non-null, using Channel.Null as the "unset" marker.
        /// </summary>
        private Channel vSmu;
        private Channel iSmu;
        private Channel hvSmu;
        /// <summary>
        /// Creates ChannelMapCommand instance.
        /// </summary>
        public ChannelMapCommand() : this(Channel.Null, Channel.Null, Channel.Null) { }

        /// <summary>
        /// Creates ChannelMapCommand instance.
        /// </summary>
        /// <param name="vSmu">Voltage SMU.</param>
        /// <param name="iSmu">Current SMU.</param>
        /// <param name="hvSmu">High Voltage SMU.</param>
        public ChannelMapCommand(Channel vSmu, Channel iSmu, Channel hvSmu)
        {
            // Null arguments become Channel.Null, so an instance built with no SMUs dissolves the
            // combination when sent.
            this.vSmu = vSmu == null ? Channel.Null : vSmu;
            this.iSmu = iSmu == null ? Channel.Null : iSmu;
            this.hvSmu = hvSmu == null ? Channel.Null : hvSmu;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected ChannelMapCommand(ChannelMapCommand x) : base(x)
        {
            this.vSmu = x.vSmu;
            this.iSmu = x.iSmu;
            this.hvSmu = x.hvSmu;
        }

        #region Accessors

        /// <summary>
        /// Get or set the Voltage SMU with which you set.
        /// </summary>
        [XmlIgnore]
        public Channel VSmu
        {
            get { return this.vSmu; }
            set { this.vSmu = (value == null) ? Channel.Null : value; }
        }

        /// <summary>
        /// Get or set the code value of the VSmu.
        /// </summary>
        public Int32 VSmuCode
        {
            get { return this.vSmu.Code; }
            // These code setters do not replace null with Channel.Null, so a null result from
            // Channel.Decode would not be guarded here.
            set { this.vSmu = Channel.Decode(value); }
        }

        /// <summary>
        /// Get or set the Current SMU with which you set.
        /// </summary>
        [XmlIgnore]
        public Channel ISmu
        {
            get { return this.iSmu; }
            set { this.iSmu = (value == null) ? Channel.Null : value; }
        }

        /// <summary>
        /// Get or set the code value of the ISmu.
        /// </summary>
        public Int32 ISmuCode
        {
            get { return this.iSmu.Code; }
            set { this.iSmu = Channel.Decode(value); }
        }

        /// <summary>
        /// Get or set the HV SMU with which you set.
        /// </summary>
        [XmlIgnore]
        public Channel HvSmu
        {
            get { return this.hvSmu; }
            set { this.hvSmu = (value == null) ? Channel.Null : value; }
        }

        /// <summary>
        /// Get or set the code value of the HvSmu.
        /// </summary>
        public Int32 HvSmuCode
        {
            get { return this.hvSmu.Code; }
            set { this.hvSmu = Channel.Decode(value); }
        }

        /// <summary>
        /// True if this configuration will result in dissolving an existing combination: False for the SMU combination.
        /// </summary>
        [XmlIgnore]
        public bool Dissolving
        {
            // Any single Null channel is enough, because the instrument dissolves the combination
            // when any parameter is 0.
            get{return this.vSmu.Equals(Channel.Null) || this.iSmu.Equals(Channel.Null) || this.hvSmu.Equals(Channel.Null);}
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new ChannelMapCommand(this); }

        #endregion

        #region AsciiCommand Members

        /// <summary>
        /// Gets 'ERHVCA'.
        /// </summary>
        protected override string Mnemonic { get { return "ERHVCA"; } }

        /// <summary>
        /// Assemble mnemonic and parameter to create command.
        /// </summary>
        /// <returns></returns>
        protected override String Compose()
        {
            // The order vSmu, iSmu, hvSmu is part of the ERHVCA syntax; swapping them would pair
            // the wrong modules.
            return Assemble(
                ToCommandParameter(this.vSmu),
                ToCommandParameter(this.iSmu),
                ToCommandParameter(this.hvSmu)
                );
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Creates Channel instance and 
        /// assigns 0 is passed for parameter, which causes dissloving SMU combination.
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        private static ICommandParameter ToCommandParameter(Channel channel)
        {
            // Channel.Null is sent as the literal 0, which requests dissolving, and any other
            // channel is sent as its own parameter.
            return channel.Equals(Channel.Null) ? new VolatileCommandParameter(0) : channel;
        }

        #endregion
    }
}
