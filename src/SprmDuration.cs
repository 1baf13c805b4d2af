/*
 * The duration form of SPRM: it fixes the mode to Duration and adds one duration value. That value
 * ranges from 0.000001 to 31556926 at a resolution of 0.00000001 and defaults to 0.000001. Both
 * setters clip into that range. The Duration getter returns a clone, while DurationValue is the
 * plain number used for XML. Compose emits the mode followed by the duration.
 */
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SprmDuration : RunModeCommand
    {
        public class DurationTraits
        {
            public const double MinValue = 0.000001D;
            public const double MaxValue = 31556926D;
            public const double Resolution = 0.00000001D;
            public const double DefaultValue = 0.000001D;
            public static QualifiedDouble CreateValue(double value)
            {
                return new QualifiedDouble(value, int.MaxValue, Resolution, new ValidValidityQualifier());
            }
        }
        private QualifiedDouble duration;
        public SprmDuration() : base(SpguRunMode.Duration)
        {
            duration = DurationTraits.CreateValue(DurationTraits.DefaultValue);
        }
        protected SprmDuration(SprmDuration x) : base(x)
        {
            // Clones the duration, so changing the copy leaves the original untouched.
            duration = (QualifiedDouble) x.duration.Clone();
        }
       [XmlIgnore]
        public IQualifiedDouble Duration
        {
            get { return (IQualifiedDouble) duration.Clone(); }
            // Null restores 0.000001. Otherwise only the argument's Value is clipped: 0 becomes
            // 0.000001 and 40000000 becomes 31556926.
            set { duration.Value = (value==null) ? DurationTraits.DefaultValue : Clip(value.Value, DurationTraits.MinValue, DurationTraits.MaxValue); }
        }
        public double DurationValue
        {
            get { return duration.Value; }
            // Same clipping as Duration, using the double Clip from RunModeCommand.
            set { duration.Value = Clip(value, DurationTraits.MinValue, DurationTraits.MaxValue); }
        }
        #region Interface IAsciiCommand..
        protected override string Compose()
        {
            // The duration is wrapped in VolatileCommandParameter and follows the mode.
            return Assemble(GetRunMode(), new VolatileCommandParameter(duration));
        }
        #endregion Interface IAsciiCommand..
        public override object Clone()
        {
            return new SprmDuration(this);
        }
    }
}
