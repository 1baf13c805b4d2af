/*
 * Holds hold time, period, measurement delay and averaging count for the MCPT command, and passes
 * them to Assemble as four parameters in that order. Only the averaging count is clamped on
 * assignment; the three times are stored as given. Clone copies all four fields through the
 * protected copy constructor.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Mcpt", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class MeasurementTimingCommand : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        /// <summary>
        /// Inherits the WaitTimeCommand hold-time limits, so the same constants can be reached
        /// under this command's name.
        /// </summary>
        public class HoldTimeTraits : WaitTimeCommand.HoldTimeTraits { }

        public class AveragingCountTraits
        {
            public const int MinValue = 1;
            public const int MaxValue = 1023;
            /// <summary>
            /// Matches the value the default constructor assigns to averagingCount.
            /// </summary>
            public const int Defaultvalue = 1;
        }

        private double hold;
        private double period;
        private double measurementDelay;
        private int averagingCount;

        public MeasurementTimingCommand()
            : base()
        {
            hold = 0.0;
            period = 0.0;
            measurementDelay = 0.0;
            averagingCount = 1;
        }

        protected MeasurementTimingCommand(MeasurementTimingCommand x)
            : base(x)
        {
            hold = x.hold;
            period = x.period;
            measurementDelay = x.measurementDelay;
            averagingCount = x.averagingCount;
        }

        public double Hold
        {
            get
            {
                return hold;
            }
            set
            {
                hold = value;
            }
        }

        public double Period
        {
            get
            {
                return period;
            }
            set
            {
                period = value;
            }
        }

        public double MeasurementDelay
        {
            get
            {
                return measurementDelay;
            }
            set
            {
                measurementDelay = value;
            }
        }

        public int AveragingCount
        {
            get
            {
                return averagingCount;
            }
            set
            {
                // Out-of-range counts are clamped, not rejected: 0 becomes 1 and 2000 becomes
                // 1023.
                averagingCount = ClipAveragingCount(value);
            }
        }

        public object Clone()
        {
            return new MeasurementTimingCommand(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "MCPT";
            }
        }

        protected override string Compose()
        {
            // Parameters go to Assemble in this fixed order, so reordering them changes the
            // command that is produced.
            return Assemble(new IAsciiCommandParameter[]{
                new VolatileCommandParameter(hold),
                new VolatileCommandParameter(period),
                new VolatileCommandParameter(measurementDelay),
                new VolatileCommandParameter(averagingCount),
                });
        }

        /// <summary>
        /// Math.Min first caps the value at 1023, then Math.Max lifts anything below 1.
        /// </summary>
        private static int ClipAveragingCount(int value)
        {
            return Math.Max(AveragingCountTraits.MinValue, Math.Min(AveragingCountTraits.MaxValue, value));
        }
    }
}
