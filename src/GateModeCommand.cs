using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Specify mode of Qg measurement option.
    /// </summary>
    /// <remarks>
    /// <para>Stops the Qg measurement function of the Qg/CV resource.</para>
    /// </remarks>
    [XmlRoot("Erhpqg", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class GateModeCommand : AsciiCommand, ICommand
    {
        /// <summary>
        /// The numeric value of this field is sent as the ERHPQG parameter, so the enum values must
        /// keep matching the instrument codes.
        /// </summary>
        private ModeOption mode;

        /// <summary>
        /// Create GateModeCommand command instance.
        /// </summary>
        /// <param name="mode"></param>
        public GateModeCommand(ModeOption mode = ModeOption.Open)
        {
            // Any ModeOption value is stored as given, including values outside the enum; only
            // ModeCode checks with Enum.IsDefined.
            this.mode = mode;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Object to be copied.</param>
        protected GateModeCommand(GateModeCommand x) : base(x)
        {
            this.mode = x.mode;
        }

        #region Accessors

        /// <summary>
        /// Specify mode of Qg measurement option.
        /// </summary>
        [XmlIgnore]
        public ModeOption Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }

        /// <summary>
        /// Get or set code value of Mode property.
        /// </summary>
        public int ModeCode
        {
            get { return (int)this.mode; }
            // An undefined code falls back to 0 (Open) instead of throwing, so a bad value read
            // from XML quietly becomes the default mode.
            set { this.mode = Enum.IsDefined(typeof(ModeOption), value) ? (ModeOption)value : 0; }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Implements ICloneable. Returns a copy.
        /// </summary>
        /// <returns></returns>
        public object Clone() { return new GateModeCommand(this); }

        #endregion

        #region AsciiCommand Members

        /// <summary>
        /// Gets 'ERHPQG'.
        /// </summary>
        protected override string Mnemonic { get { return "ERHPQG"; } }

        /// <summary>
        /// Assembles mnemonic and parameter and create command.
        /// </summary>
        /// <returns></returns>
        protected override String Compose()
        {
            // The parameter is the raw integer of the enum, for example Qg sends 1.
            return Assemble(
                    new VolatileCommandParameter((Int32)this.mode)
                    );
        }

        #endregion

        #region ModeOption enumeration

        /// <summary>
        /// Mode of Qg measurement option.
        /// </summary>
        public enum ModeOption
        {
            /// <summary>
            /// Removes the Cgd bias and stops the Qg and CV measurements.
            /// <para>Default value.</para>
            /// </summary>
            Open = 0,
            /// <summary>
            /// Enables the Cgd Qg.
            /// </summary>
            Qg = 1,
            /// <summary>
            /// Enables the Cgd CV.
            /// </summary>
            IV = 2,
        }

        #endregion
    }
}
