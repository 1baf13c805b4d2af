using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;



namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MCPWS</c> command implementation that is derived from <see cref="AsciiCommand"/> class and
    /// implements the <see cref="ICloneable"/> interface. The <c>MCPWS</c> command sets the measurement
    /// condition and output conditions of the sweep measurement of the Multi Channel Pulse Sweeep (MCPS)
    /// measurement. The command executing order used to get the target output is set by the
    /// <see cref="Mcpwnx">MCPWNX command</see> output order. Refer to ProgrammingManual for detail of
    /// thid command.
    /// </summary>
    /// <remarks>
    /// Beside supporting the primary setter and getter properties of <seealso cref="AsciiCommand"/>, this
    /// class provides access to specific command parameters, by defining property accessors for each.
    /// </remarks>
    /// <example>
    /// The following code instantiates an object of this class object, set parameter, and compose command
    /// string.
    /// 
    /// <code language="cs">
    /// 
    /// Mcpws command = new Mcpws();
    /// 
    /// command.Mode = SweepMode.LinearSingle;
    /// command.NumOfStep = 1;
    /// 
    /// Console.WriteLine( command.Compose() );
    /// 
    /// // Output
    /// // MCPWS 1,1
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mcpws",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mcpws : AsciiCommand, ICloneable {
        /// <summary>
        /// Mode is marked XmlIgnore, so it is saved and restored only through ModeCode.
        /// </summary>
        private SweepMode mode;
        private int numOfStep;

        /// <summary>
        /// Initializes a new instance of the <see cref="Mcpws"/> class.
        /// </summary>
        public Mcpws() {
            this.mode = SweepMode.LinearSingle;
            // The step count starts at the traits default of 1, which is also the minimum.
            this.numOfStep = NumOfStepTraits.DefaultValue;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mcpws"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mcpws"/> instance to copy.</param>
        protected Mcpws(Mcpws x) : base(x) {
            this.mode = x.mode;
            this.numOfStep = x.numOfStep;
        }


        /// <summary>
        /// Gets or sets the staircase sweep mode.
        /// </summary>
        /// <value>The mode.</value>
        [System.Xml.Serialization.XmlIgnore()]
        public SweepMode Mode {
            get { return this.mode; }
            set {
                // A null mode is refused because Compose passes mode straight to Assemble.
                if (null == value)
                    throw new ArgumentNullException();

                this.mode = value;
            }
        }

        /// <summary>
        /// Gets or sets the code representation of <see cref="Mode"/> property. This property
        /// is provided for a convenience and equivalent to the following code:
        /// 
        /// <code language="cs">
        /// 
        /// int code = command.Mode.Code;
        /// SweepMode mode = SweepMode.Decode( code );
        /// 
        /// </code>
        /// </summary>
        /// <exception cref="System.ArgumentException">Thrown when trying to decode value of unsupported
        /// code.</exception>
        public int ModeCode {
            get { return this.mode.Code; }
            // SweepMode.Decode throws on an unknown code, and the previous mode is kept.
            set { this.mode = SweepMode.Decode(value); }
        }

        /// <summary>
        /// Gets or sets the number of steps of the staircase sweep. To get valid step number, it must
        /// be set <c>201</c> when using the Advanced Sweep measurement mode, or it must be set between
        /// <c>1</c> to <c>1001</c> when using the fast I-V sweep measurement mode.
        /// </summary>
        public int NumOfStep {
            get { return this.numOfStep; }
            // The value is clamped to the range 1 to 10001. For example, 0 becomes 1 and 20000
            // becomes 10001. The narrower limits that depend on the measurement mode, as described
            // above, are not applied here.
            set { this.numOfStep = ClipNumOfStep(value); }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public object Clone() {
            return new Mcpws(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets the ascii mnemonic of this command.</summary>
        protected override string Mnemonic {
            get { return "MCPWS"; }
        }

        ///<summary>Composes ascii commands string.</summary>
        protected override string Compose() {
            // The output has two arguments in a fixed order: the mode code first, then the step
            // count.
            return this.Assemble(
                this.mode, 
                new VolatileCommandParameter(this.numOfStep)
            );
        }

        // helper methods

        private static int ClipNumOfStep( int value ) {
            // The result always stays in the NumOfStepTraits range. Any out-of-range input is
            // clamped to the nearer bound.
            return Math.Max(NumOfStepTraits.MinValue, Math.Min(NumOfStepTraits.MaxValue, value));
        }
        // new public types

        /// <summary>
        /// Traits class defining values for the <see cref="Mcpws.NumOfStep"/> property.
        /// </summary>
        /// <value><para>MinValue is 1.</para>
        /// <para>MaxValue is 10001.</para>
        /// <para>DefaultValue is 1.</para></value>
        public class NumOfStepTraits {
            public const int MinValue = 1;
            /// <summary>
            /// The upper bound here is 10001. Other limits given in the NumOfStep text are not
            /// enforced.
            /// </summary>
            public const int MaxValue = 10001;
            public const int DefaultValue = 1;
        }
    }
}
