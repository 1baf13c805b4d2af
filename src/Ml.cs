using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;



namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>ML</c> command. Refer to header of ML command in ProgrammingManual for detail of
    /// specification.
    /// 
    /// This command sets the SMU sampling mode of staircase sweep measurements. The settings are linear
    /// search and binary search (refer to LSM, BSM command description). When using SMU, you can not set
    /// HRSMU's sampling mode to binary search. This command does not set the sampling mode for the other
    /// measurements, except for the MM12 command (plot search measurement). For these measurements and
    /// functions, set the sampling mode by using the MM command.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Ml",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Ml : AsciiCommand, ICloneable {
        /// <summary>
        /// Mode is marked XmlIgnore, so only ModeCode reaches XML.
        /// </summary>
        private SmuSamplingMode mode;

        /// <summary>
        /// Initializes a new instance of the <see cref="Ml"/> class.
        /// </summary>
        public Ml() {
            this.mode = SmuSamplingMode.Linear;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Ml"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Ml"/> instance to copy.</param>
        protected Ml( Ml x ) : base(x) {
            this.mode = x.mode;
        }

        /// <summary>
        /// Gets or sets the DC bias source sampling mode. 
        /// </summary>
        /// <value>The measurement mode.</value>
        [System.Xml.Serialization.XmlIgnore()]
        public SmuSamplingMode Mode {
            get { return this.mode; }
            // Assigning null resets the mode to Linear and does not throw, so Compose always has a
            // mode.
            set { this.mode = (null == value) ? SmuSamplingMode.Linear : value; }
        }

        /// <summary>
        /// Gets or sets the code representation of <see cref="Mode"/>. This method is
        /// provided for a convenience and equivalent to the following code:
        /// 
        /// <code language="cs">
        /// 
        /// int code = command.Mode.Code;
        /// SamplingMode samplingMode = SamplingMode.Decode( code );
        /// 
        /// </code>
        /// </summary>
        /// <exception cref="System.ArgumentException">Thrown when trying to decode value of unsupported
        /// code.</exception>
        public int ModeCode {
            get { return this.mode.Code; }
            // SmuSamplingMode.Decode throws on an unknown code, and the mode is left unchanged.
            set { this.mode = SmuSamplingMode.Decode(value); }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public object Clone() {
            return new Ml(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets the ascii mnemonic for this ascii command. </summary>
        protected override string Mnemonic {
            get { return "ML"; }
        }

        ///<summary>Composes ascii commands string.</summary>
        protected override string Compose() {
            // The command sends exactly one argument, the sampling mode.
            return this.Assemble(this.mode);
        }
    }
}
