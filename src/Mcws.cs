using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;



namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MCWS</c> command implementation that is derived from <see cref="AsciiCommand"/> class and
    /// implements the <see cref="ICloneable"/> interface. The <c>MCWS</c> command sets the output
    /// conditions of the staircase sweep of the Multi Channel Staircase Sweep (MCWS) measurement. The
    /// command executing order used to get the target output is set by the <see cref="Mcwnx">MCWX
    /// command</see> output order. Refer to ProgrammingManual for detail of thid command.
    /// </summary>
    /// <remarks>
    /// Beside supporting the primary setter and getter properties of <seealso cref="AsciiCommand"/>, this
    /// class provides access to specific command parameters, by defining property accessors for each.
    /// </remarks>
    /// <example>
    /// The following code instantiates <see cref="Mcws"/> object, set each parameter, and compose command
    /// string.
    /// 
    /// <code language="cs">
    /// 
    /// Mcws command = new Mcws();
    /// 
    /// command.Mode = SweepMode.LinearSingle;
    /// command.NumOfStep = 1;
    /// 
    /// Console.WriteLine( command.Compose() );
    /// 
    /// // Output
    /// // MCWS 1,1
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mcws",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mcws : AsciiCommand, ICloneable {
        /// <summary>
        /// Mode is marked XmlIgnore, so it is saved and restored through ModeCode.
        /// </summary>
        private SweepMode mode;
        private int numOfStep;

        /// <summary>
        /// Initializes a new instance of the <see cref="Mcws"/> class.
        /// </summary>
        public Mcws() {
            // The defaults give the composed output "MCWS 1,1".
            this.mode = SweepMode.LinearSingle;
            this.numOfStep = NumOfStepTraits.DefaultValue;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mcws"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mcws"/> instance to copy.</param>
        protected Mcws(Mcws x) : base(x) {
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
                // A null mode is rejected so that Compose always has a parameter to pass.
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
            // An unknown code makes SweepMode.Decode throw before the field is assigned.
            set { this.mode = SweepMode.Decode(value); }
        }

        /// <summary>
        /// Gets or sets the number of steps of the staircase sweep.
        /// </summary>
        public int NumOfStep {
            get { return this.numOfStep; }
            // The value is clamped to the range 1 to 10001. For example, a negative value becomes
            // 1.
            set { this.numOfStep = ClipNumOfStep(value); }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public object Clone() {
            return new Mcws(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets the ascii mnemonic of this command.</summary>
        protected override string Mnemonic {
            get { return "MCWS"; }
        }

        ///<summary>Composes ascii commands string.</summary>
        protected override string Compose() {
            // The mode code is followed by the step count, in that order.
            return this.Assemble(
                this.mode, 
                new VolatileCommandParameter(this.numOfStep)
            );
        }

        // helper methods

        private static int ClipNumOfStep( int value ) {
            // Values outside the range are clamped to the nearest bound and are never rejected.
            return Math.Max(NumOfStepTraits.MinValue, Math.Min(NumOfStepTraits.MaxValue, value));
        }

        // new public types

        /// <summary>
        /// Traits class defining values for the <see cref="Mcws.NumOfStep"/> property.
        /// </summary>
        /// <value><para>MinValue is 1.</para>
        /// <para>MaxValue is 10001.</para>
        /// <para>DefaultValue is 1.</para></value>
        public class NumOfStepTraits {
            public const int MinValue = 1;
            public const int MaxValue = 10001;
            public const int DefaultValue = 1;
        }
    }
}
