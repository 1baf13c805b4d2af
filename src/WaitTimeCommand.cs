/*
 * Holds five timing values for the WT command, each as a QualifiedDouble whose limits come from a
 * nested traits class. Compose emits them in the order hold, delay, step delay, step output delay
 * and step measurement delay. Each value has two properties: an IQualifiedDouble one that returns
 * clones and is excluded from XML, and a plain double one that XML serialization uses. Both
 * setters clamp into the traits range before storing. The copy constructor clones each
 * QualifiedDouble, so copies share none of them.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.DataModels;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Wt", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class WaitTimeCommand:AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        /// <summary>
        /// MeasurementTimingCommand.HoldTimeTraits derives from this class, so both commands share
        /// these hold-time limits.
        /// </summary>
        public class HoldTimeTraits
        {
            public const double MinValue = 0.00;
            public const double MaxValue =  655.35;
            /// <summary>
            /// Clip only clamps and does not round to this step; the resolution is handed to the
            /// QualifiedDouble constructor instead.
            /// </summary>
            public const double Resolution =  0.01;

            public const double DefaultValue = 0.00;
        }

        public class DelayTimeTraits
        {
            public const double MinValue = 0.0;
            public const double MaxValue =  65.535;
            public const double Resolution =  0.0001;

            public const double DefaultValue = 0.0;
        }

        public class StepDelayTimeTraits
        {
            public const double MinValue = 0.0;
            /// <summary>
            /// The step delay has the narrowest range, 0 to 1, so an assigned 2.0 is stored as 1.0.
            /// </summary>
            public const double MaxValue =  1.0;
            public const double Resolution =  0.0001;

            public const double DefaultValue = 0.0;
        }

        public class StepOutputDelayTimeTraits
        {
            public const double MinValue = 0.0;
            public const double MaxValue =  65.535;
            public const double Resolution =  0.0001;

            public const double DefaultValue = 0.0;
        }

        public class StepMeasurementDelayTimeTraits
        {
            public const double MinValue = 0.0;
            public const double MaxValue =  65.535;
            public const double Resolution = 0.0001;

            public const double DefaultValue = 0.0;
        }

        private QualifiedDouble holdTime;
        private QualifiedDouble delayTime;

        private QualifiedDouble stepDelayTime;
        private QualifiedDouble stepOutputDelayTime;
        private QualifiedDouble stepMeasurementDelayTime;

        public WaitTimeCommand()
            : base()
        {
            // Every value starts at 0.0, which equals each traits class's DefaultValue and
            // MinValue.
            holdTime = new QualifiedDouble(0.0, int.MaxValue, HoldTimeTraits.Resolution, new ValidValidityQualifier());
            delayTime = new QualifiedDouble(0.0, int.MaxValue, DelayTimeTraits.Resolution, new ValidValidityQualifier());
            stepDelayTime = new QualifiedDouble(0.0, int.MaxValue, StepDelayTimeTraits.Resolution, new ValidValidityQualifier());
            stepOutputDelayTime = new QualifiedDouble(0.0, int.MaxValue, StepOutputDelayTimeTraits.Resolution, new ValidValidityQualifier());
            stepMeasurementDelayTime = new QualifiedDouble(0.0, int.MaxValue, StepMeasurementDelayTimeTraits.Resolution, new ValidValidityQualifier());
        }

        protected WaitTimeCommand(WaitTimeCommand x): base(x)
        {
            // Cloning matters because the setters below change the existing object through Value;
            // without it, a change to the copy would reach the source.
            holdTime = (QualifiedDouble)x.holdTime.Clone();
            delayTime = (QualifiedDouble)x.delayTime.Clone();
            stepDelayTime = (QualifiedDouble)x.stepDelayTime.Clone();
            stepOutputDelayTime = (QualifiedDouble)x.stepOutputDelayTime.Clone();
            stepMeasurementDelayTime = (QualifiedDouble)x.stepMeasurementDelayTime.Clone();
        }

        [XmlIgnore]
        public IQualifiedDouble HoldTime
        {
            get
            {
                // Returning a clone means changes to the returned object do not affect this
                // command; to apply them, assign the object back through the setter.
                return (IQualifiedDouble)holdTime.Clone();
            }
            set
            {
                // Only the incoming Value is taken. A null resets the hold time to 0.0, 700
                // becomes 655.35, and -1 becomes 0.
                holdTime.Value = (value == null) ? 0.0: Clip(value.Value, HoldTimeTraits.MinValue, HoldTimeTraits.MaxValue);
            }
        }

        public double HoldTimeValue
        {
			get
			{
                return holdTime.Value;
			}
			set
			{
                // This is the XML-serialized form; it applies the same clamp as HoldTime but has
                // no null case.
                holdTime.Value = Clip(value, HoldTimeTraits.MinValue, HoldTimeTraits.MaxValue);
			}
        }

        [XmlIgnore]
        public IQualifiedDouble DelayTime
        {
            get
            {
                return (IQualifiedDouble)delayTime.Clone();
            }
            set
            {
                delayTime.Value = (value == null) ? 0.0: Clip(value.Value, DelayTimeTraits.MinValue, DelayTimeTraits.MaxValue);
            }
        }

        public double DelayTimeValue
        {
			get
			{
                return delayTime.Value;
			}
			set
			{
                delayTime.Value = Clip(value, DelayTimeTraits.MinValue, DelayTimeTraits.MaxValue);
			}
        }

        [XmlIgnore]
        public IQualifiedDouble StepDelayTime
        {
            get
            {
                return (IQualifiedDouble)stepDelayTime.Clone();
            }
            set
            {
                stepDelayTime.Value = (value == null) ? 0.0: Clip(value.Value, StepDelayTimeTraits.MinValue, StepDelayTimeTraits.MaxValue);
            }
        }

        public double StepDelayTimeValue
        {
			get
			{
                return stepDelayTime.Value;
			}
			set
			{
                stepDelayTime.Value = Clip(value, StepDelayTimeTraits.MinValue, StepDelayTimeTraits.MaxValue);
			}
        }

        [XmlIgnore]
        public IQualifiedDouble StepOutputDelayTime
        {
            get
            {
                return (IQualifiedDouble)stepOutputDelayTime.Clone();
            }
            set
            {
                stepOutputDelayTime.Value = (value == null) ? 0.0: Clip(value.Value, StepOutputDelayTimeTraits.MinValue, StepOutputDelayTimeTraits.MaxValue);
            }
        }

        public double StepOutputDelayTimeValue
        {
			get
			{
                return stepOutputDelayTime.Value;
			}
			set
			{
                stepOutputDelayTime.Value = Clip(value, StepOutputDelayTimeTraits.MinValue, StepOutputDelayTimeTraits.MaxValue);
			}
        }

		[XmlIgnore]
		public IQualifiedDouble StepMeasurementDelayTime
		{
			get
			{
                return (IQualifiedDouble)stepMeasurementDelayTime.Clone();
			}
			set
			{
                stepMeasurementDelayTime.Value = (value == null) ? 0.0: Clip(value.Value, StepMeasurementDelayTimeTraits.MinValue, StepMeasurementDelayTimeTraits.MaxValue);
			}
		}

        public double StepMeasurementDelayTimeValue
		{
			get
			{
                return stepMeasurementDelayTime.Value;
			}
			set
			{
                stepMeasurementDelayTime.Value = Clip(value, StepMeasurementDelayTimeTraits.MinValue, StepMeasurementDelayTimeTraits.MaxValue);
			}
        }

        protected override string Mnemonic
        {
            get
            {
                return "WT";
            }
        }
        public object Clone()
        {
            return new WaitTimeCommand(this);
        }

        protected override string Compose()
        {
            // Each QualifiedDouble is wrapped as it is, so the order here fixes the parameter
            // order handed to Assemble.
            return Assemble(new IAsciiCommandParameter[]{
                new VolatileCommandParameter(holdTime),
                new VolatileCommandParameter(delayTime),
                new VolatileCommandParameter(stepDelayTime),
                new VolatileCommandParameter(stepOutputDelayTime),
                new VolatileCommandParameter(stepMeasurementDelayTime),
                });
        }

        /// <summary>
        /// Math.Max first lifts values below min, then Math.Min caps them at max; min must not
        /// exceed max for the result to stay in range.
        /// </summary>
        private static double Clip(double value, double min, double max)
        {
            return Math.Min(max, Math.Max(min, value));
        }
    }
}
