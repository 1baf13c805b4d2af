using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Connects the high voltage SMU and high power SMU to the dedicated ports of the Force Diagnosis adapter.
    /// </summary>
    /// <remarks>
    /// <para>If you specify 0 for hvSmu or hpSmu, the previous combination is dissolved 
    /// and the high voltage SMU or the high power SMU in the combination is opened.</para>
    /// </remarks>
    [XmlRoot("Erpfda", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class DualChannelCommand : AsciiCommand, ICommand
    {
        /// <summary>
        /// Both channels are kept non-null, with Channel.Null meaning "dissolve".
        /// </summary>
        private Channel hvSmu;
        private Channel hpSmu;
        /// <summary>
        /// Creates DualChannelCommand instance.
        /// </summary>
        public DualChannelCommand() : this(Channel.Null, Channel.Null) { }

        /// <summary>
        /// Creates DualChannelCommand instance.
        /// </summary>
        /// <param name="hvSmu">High voltage SMU.</param>
        /// <param name="hpSmu">HIgh power SMU.</param>
        public DualChannelCommand(Channel hvSmu, Channel hpSmu)
        {
            // Null arguments become Channel.Null, so the default instance sends 0,0 and dissolves
            // both.
            this.hvSmu = hvSmu == null ? Channel.Null : hvSmu;
            this.hpSmu = hpSmu == null ? Channel.Null : hpSmu;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x"></param>
        protected DualChannelCommand(DualChannelCommand x) : base(x)
        {
            this.hvSmu = x.hvSmu;
            this.hpSmu = x.hpSmu;
        }

        #region Accessors

        /// <summary>
        /// Gets or sets connection to HV port.
        /// </summary>
        [XmlIgnore]
        public Channel HvSmu
        {
            get { return this.hvSmu; }
            set { this.hvSmu = (value == null) ? Channel.Null : value; }
        }

        /// <summary>
        /// Gets or sets code of HvSmu.
        /// </summary>
        public Int32 HvSmuCode
        {
            get { return this.hvSmu.Code; }
            // Decoded values are stored without a null fallback, unlike the HvSmu setter.
            set { this.hvSmu = Channel.Decode(value); }
        }

        /// <summary>
        /// Gets or sets connection to HP port.
        /// </summary>
        [XmlIgnore]
        public Channel HpSmu
        {
            get { return this.hpSmu; }
            set { this.hpSmu = (value == null) ? Channel.Null : value; }
        }

        /// <summary>
        /// Gets or sets code of HpSmu.
        /// </summary>
        public Int32 HpSmuCode
        {
            get { return this.hpSmu.Code; }
            set { this.hpSmu = Channel.Decode(value); }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Returns copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new DualChannelCommand(this); }

        #endregion

        #region AsciiCommand Members

        /// <summary>
        /// Gets 'ERPFDA'.
        /// </summary>
        protected override string Mnemonic { get { return "ERPFDA"; } }

        /// <summary>
        /// Assembles mentmonic and parameters into command.
        /// </summary>
        /// <returns></returns>
        protected override String Compose()
        {
            // Order hvSmu then hpSmu is part of the ERPFDA syntax; Channel.Null is sent as 0,
            // which dissolves that side.
            return Assemble(
                    this.hvSmu.Equals(Channel.Null) ? new VolatileCommandParameter(0) : (ICommandParameter)this.hvSmu,
                    this.hpSmu.Equals(Channel.Null) ? new VolatileCommandParameter(0) : (ICommandParameter)this.hpSmu
                    );
        }

        #endregion
    }
}
