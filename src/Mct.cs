using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;



namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MCT</c> command implementation that is derived from <see cref="AsciiCommand"/> class and
    /// implements the <see cref="ICloneable"/> interface. The <c>MCT</c> command sets the common
    /// parameters used during the power sweep and the pulse sweep measurements of the Multi Channel Pulse
    /// Sweep (MCPS) measurement. Refer to ProgrammingManual for detail of this command.
    /// </summary>
    /// <remarks>
    /// Beside supporting the primary setter and getter properties of <seealso cref="AsciiCommand"/>, this
    /// class provides access to specific command parameters, by defining property accessors for each.
    /// </remarks>
    /// <example>
    /// The following code instantiates <see cref="Mct"/> object, set each value, and compose
    /// command string.
    /// 
    /// <code language="cs">
    /// 
    /// Mct command = new Mct();
    /// 
    /// command.HoldTime = Mct.HoldTimeTraits.AutoValue;
    /// command.Period = 50.0*1.0E-6;
    /// command.MeasurementDelay = Mct.MeasurementDelayTraits.AutoValue;
    /// 
    /// Console.WriteLine( command.Compose() );
    /// 
    /// // Output
    /// // MCT 0.000000,0.000050,0.000000
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mct",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mct : AsciiCommand, ICloneable {
        /// <summary>
        /// All three values are times in seconds. They are sent in the order hold time, period,
        /// measurement delay.
        /// </summary>
        private double holdTime;
        private double period;
        private double measurementDelay;

        /// <summary>
        /// Initializes a new instance of the <see cref="Mct"/> class.
        /// </summary>
        public Mct() {
            // A hold time of 0 matches HoldTimeTraits.AutoValue according to its documentation.
            this.holdTime = 0.0;
            // The default period is the traits minimum of 500 microseconds. The default
            // measurement delay is 0.
            this.period = PeriodTraits.DefaultValue;
            this.measurementDelay = MeasurementDelayTraits.DefaultValue;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mct"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mct"/> instance to copy.</param>
        protected Mct(Mct x) : base(x) {
            this.holdTime = x.holdTime;
            this.period = x.period;
            this.measurementDelay = x.measurementDelay;
        }

        /// <summary>
        /// Gets or sets the hold time of the pulse measurement. The unit is in seconds.
        /// </summary>
        public double HoldTime {
            get { return this.holdTime; }
            // The hold time is limited to the range 0 to 655.35 using literal values, not the
            // inherited traits constants.
            set { this.holdTime = Clip(value, 0.0, 655.35); }
        }

        /// <summary>
        /// Gets or sets the period of the pulse measurement. The unit is in seconds. 
        /// </summary>
        public double Period {
            get { return this.period; }
            // An exact 0 selects the auto value and is not clamped. Any other value is clamped to
            // the range 500 microseconds to 5 seconds. For example, 0.0001 becomes 0.0005.
            set { this.period = (0.0 == value) ? 0.0 : Clip(value, PeriodTraits.MinValue, PeriodTraits.MaxValue); }
        }

        /// <summary>
        /// Gets or sets the measurement delay of the pulse measurement. The unit is in seconds.
        /// </summary>
        public double MeasurementDelay {
            get { return this.measurementDelay; }
            set {
                // As with Period, 0 is kept as the auto value. A nonzero value below 32
                // microseconds, such as 10 microseconds, is raised to 32 microseconds.
                this.measurementDelay = (0.0 == value) ? 0.0 : Clip(
                    value,
                    MeasurementDelayTraits.MinValue, MeasurementDelayTraits.MaxValue
                );
            }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public object Clone() {
            return new Mct(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets the ascii mnemonic of this command.</summary>
        protected override string Mnemonic {
            get { return "MCT"; }
        }

        ///<summary>Composes ascii commands string.</summary>
        protected override string Compose() {
            return this.Assemble(
                new VolatileCommandParameter(this.holdTime),
                new VolatileCommandParameter(this.period),
                new VolatileCommandParameter(this.measurementDelay)
            );
        }

        // helper methods

        private static double Clip( double value, double minimum, double maximum ) {
            // The documented resolutions are not applied here. Values are clamped but never
            // rounded to a step.
            return Math.Max(minimum, Math.Min(maximum, value));
        }

        // new public types

        /// <summary>
        /// Traits class defining values for the <see cref="Mct.HoldTime"/> property.
        /// </summary>
        /// <value><para>MinValue is 0.</para>
        /// <para>MaxValue is 655.35.</para>
        /// <para>DefaultValue is 0.</para>
        /// <para>AutoValue is 0.</para></value>
        public class HoldTimeTraits : WaitTimeCommand.HoldTimeTraits { }

        /// <summary>
        /// Traits class defining values for the <see cref="Mct.Period"/> property.
        /// </summary>
        /// <value><para>MinValue is 500 x 10-6.</para>
        /// <para>MaxValue is 5.</para>
        /// <para>Resolution is 100 x 10-6.</para>
        /// <para>DefaultValue is 500 x 10-6.</para>
        /// <para>AutoValue is 0.</para></value>
        public class PeriodTraits {
            /// <summary>
            /// The documented 100 microsecond Resolution constant is not used by the Period setter.
            /// </summary>
            public const double MinValue = 500.0 * 1.0E-6;
            public const double MaxValue = 5.0;
            public const double Resolution = 100.0 * 1.0E-6;
            public const double DefaultValue = 500.0 * 1.0E-6;
            public const double AutoValue = 0.0;
        }

        /// <summary>
        /// Traits class defining values for the <see cref="Mct.MeasurementDelay"/> property.
        /// </summary>
        /// <value><para>MinValue is 32 x 10-6.</para>
        /// <para>MaxValue is 5.</para>
        /// <para>Resolution is 2 x 10-6.</para>
        /// <para>DefaultValue is 0.</para>
        /// <para>AutoValue is 0.</para></value>
        public class MeasurementDelayTraits {
            public const double MinValue = 32.0 * 1.0E-6;
            public const double MaxValue = 5.0;
            public const double Resolution = 2.0 * 1.0E-6;
            public const double DefaultValue = 0.0;
            public const double AutoValue = 0.0;
        }
    }
}
