/*
 * Holds the one value of the SPPER command, the period, which ranges from 0.00000002 to 10 at a
 * resolution of 0.00000001 and defaults to 0.000001. Both setters clip into that range before
 * storing, so the period is always in range. The Period getter hands out a clone, while
 * PeriodValue is the plain number that XML serialization reads and writes. Compose emits the
 * period as the only parameter.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Spper : AsciiCommand, ICloneable
    {
        public class PeriodTraits
        {
            public const double MinValue = 0.00000002D;
            public const double MaxValue = 10D;
            public const double Resolution = 0.00000001D;
            public const double DefaultValue = 0.000001D;
            public static QualifiedDouble CreateValue(double value)
            {
                return new QualifiedDouble(value, int.MaxValue, Resolution, new ValidValidityQualifier());
            }
        }
        private QualifiedDouble period;
        public Spper()
        {
            period = PeriodTraits.CreateValue(PeriodTraits.DefaultValue);
        }
        /// <summary>
        /// Clones the period so the copy and the original can be edited separately.
        /// </summary>
        protected Spper(Spper x) : base(x)
        {
            period = (QualifiedDouble) x.period.Clone();
        }
        [XmlIgnore]
        public IQualifiedDouble Period
        {
            get { return (IQualifiedDouble) period.Clone(); }
            // Null restores 0.000001. Otherwise only the argument's Value is used and clipped: 20
            // becomes 10, and 0.00000001 becomes 0.00000002. The stored object keeps its own
            // resolution.
            set { period.Value = (value==null) ? PeriodTraits.DefaultValue : Clip(value.Value, PeriodTraits.MinValue, PeriodTraits.MaxValue); }
        }
        public double PeriodValue
        {
            get { return period.Value; }
            // Same clipping as Period, so -1 is stored as 0.00000002.
            set { period.Value = Clip(value, PeriodTraits.MinValue, PeriodTraits.MaxValue); }
        }
        #region Interface IAsciiCommand..
        protected override string Mnemonic
        {
            get { return "SPPER"; }
        }
        protected override string Compose()
        {
            return Assemble(new VolatileCommandParameter(period));
        }
        #endregion Interface IAsciiCommand..
        /// <summary>
        /// Raises the value to min, then lowers it to max. For example, Clip(0, 0.00000002, 10) is
        /// 0.00000002.
        /// </summary>
        private static double Clip(double value, double min, double max)
        {
            return Math.Min(max, Math.Max(min, value));
        }
        public object Clone()
        {
            return new Spper(this);
        }
    }
}
