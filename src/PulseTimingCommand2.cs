/*
 * Holds the settings for the SPT command: a channel, a pulse source and four time values (delay,
 * width, leading and trailing). Each time value has a traits class giving its range, resolution
 * and default. The setters clip values into that range before storing them, so an instance only
 * carries in-range times. Getters and the copy constructor clone the QualifiedDouble objects, so
 * copies and callers can't change a stored value behind the setters. Compose emits channel,
 * source, delay, width, leading and trailing in that order.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Spt", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class PulseTimingCommand2 : AsciiCommand, ICloneable
    {
        /// <summary>
        /// Delay range is 0 to 9.99999998. CreateValue builds the value at FineResolution.
        /// </summary>
        public class DelayTraits
        {
            public const double MinValue = 0D;
            public const double MaxValue = 9.99999998D;
            public const double FineResolution = 0.0000000025D;
            public const double CoarseResolution = 0.00000001D;
            public const double DefaultValue = 0D;
            /// <summary>
            /// No clipping happens here; the setters clip first, and the constructor passes
            /// DefaultValue, which is in range.
            /// </summary>
            public static QualifiedDouble CreateValue(double value)
            {
                return new QualifiedDouble(value, int.MaxValue, FineResolution, new ValidValidityQualifier());
            }
        }
        /// <summary>
        /// Width range is 0.00000001 to 9.99999999, with a default of 0.0000001. Values are built
        /// at FineResolution.
        /// </summary>
        public class WidthTraits
        {
            public const double MinValue = 0.00000001D;
            public const double MaxValue = 9.99999999D;
            public const double FineResolution = 0.0000000025D;
            public const double CoarseResolution = 0.00000001D;
            public const double DefaultValue = 0.0000001D;
            public static QualifiedDouble CreateValue(double value)
            {
                return new QualifiedDouble(value, int.MaxValue, FineResolution, new ValidValidityQualifier());
            }
        }
        /// <summary>
        /// The fine band (0.000000008 to 0.000008) and the coarse band (0.000008008 to 0.4)
        /// together span MinValue to MaxValue, which are the only limits the setters clip to.
        /// CreateValue always uses FineResolution, whichever band the value falls in.
        /// </summary>
        public class TransitionTraits
        {
            public const double MinFineValue = 0.000000008D;
            public const double MaxFineValue = 0.000008D;
            public const double FineResolution = 0.000000002D;
            public const double MinCoarseValue = 0.000008008D;
            public const double MaxCoarseValue = 0.4D;
            public const double CoarseResolution = 0.000000008D;
            public const double MinValue = 0.000000008D;
            public const double MaxValue = 0.4D;
            public const double DefaultValue = 0.00000002D;
            public static QualifiedDouble CreateValue(double value)
            {
                return new QualifiedDouble(value, int.MaxValue, FineResolution, new ValidValidityQualifier());
            }
        }
        private Channel channel;
        private SpguSource source;
        /// <summary>
        /// Delay and width are changed in place by their setters. Leading and trailing are replaced
        /// with a fresh QualifiedDouble on every set.
        /// </summary>
        private QualifiedDouble delay;
        private QualifiedDouble width;
        private QualifiedDouble leading;
        private QualifiedDouble trailing;
        public PulseTimingCommand2()
        {
            channel = Channel.Null;
            source = SpguSource.PrimaryPulse;
            delay = DelayTraits.CreateValue(DelayTraits.DefaultValue);
            width = WidthTraits.CreateValue(WidthTraits.DefaultValue);
            leading = TransitionTraits.CreateValue(TransitionTraits.DefaultValue);
            trailing = TransitionTraits.CreateValue(TransitionTraits.DefaultValue);
        }
        /// <summary>
        /// Deep-copies the four time values, so editing the clone leaves the original unchanged.
        /// Channel and source stay shared references.
        /// </summary>
        protected PulseTimingCommand2(PulseTimingCommand2 x) : base(x)
        {
            channel = x.channel;
            source = x.source;
            delay = (QualifiedDouble) x.delay.Clone();
            width = (QualifiedDouble) x.width.Clone();
            leading = (QualifiedDouble) x.leading.Clone();
            trailing = (QualifiedDouble) x.trailing.Clone();
        }
        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null) throw new ArgumentNullException();
                channel = value;
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            // Replaces the channel with whatever Channel.Decode returns for the code.
            set { channel = Channel.Decode(value); }
        }
        [XmlIgnore]
        public SpguSource Source
        {
            get { return source; }
            set
            {
                // Null is rejected because SourceCode and Compose read source.Code.
                if (value == null) throw new ArgumentNullException();
                source = value;
            }
        }
        public int SourceCode
        {
            get { return source.Code; }
            // SpguSource.Decode throws ArgumentException for a code that matches none of the four
            // sources, and in that case the current source is kept.
            set { source = SpguSource.Decode(value); }
        }
        [XmlIgnore]
        public IQualifiedDouble Delay
        {
            get { return (IQualifiedDouble) delay.Clone(); }
            // Only the argument's Value is used. Null restores the default of 0. Out-of-range
            // values are clipped: 12 becomes 9.99999998 and -1 becomes 0.
            set { delay.Value = (value==null) ? DelayTraits.DefaultValue : Clip(value.Value, DelayTraits.MinValue, DelayTraits.MaxValue); }
        }
        public double DelayValue
        {
            get { return delay.Value; }
            set { delay.Value = Clip(value, DelayTraits.MinValue, DelayTraits.MaxValue); }
        }
        [XmlIgnore]
        public IQualifiedDouble Width
        {
            get { return (IQualifiedDouble) width.Clone(); }
            // Null restores 0.0000001. For example, 0.000000001 is raised to 0.00000001 and 15 is
            // lowered to 9.99999999.
            set { width.Value = (value==null) ? WidthTraits.DefaultValue : Clip(value.Value, WidthTraits.MinValue, WidthTraits.MaxValue); }
        }
        public double WidthValue
        {
            get { return width.Value; }
            set { width.Value = Clip(value, WidthTraits.MinValue, WidthTraits.MaxValue); }
        }
        [XmlIgnore]
        public IQualifiedDouble Leading
        {
            get { return (IQualifiedDouble) leading.Clone(); }
            // Null gives 0.00000002. Otherwise the value is clipped, so 1 becomes 0.4 and
            // 0.000000001 becomes 0.000000008, and then a new value is created at FineResolution.
            set { leading = TransitionTraits.CreateValue((value==null) ? TransitionTraits.DefaultValue : Clip(value.Value, TransitionTraits.MinValue, TransitionTraits.MaxValue)); }
        }
        public double LeadingValue
        {
            get { return leading.Value; }
            set { leading = TransitionTraits.CreateValue(Clip(value, TransitionTraits.MinValue, TransitionTraits.MaxValue)); }
        }
        [XmlIgnore]
        public IQualifiedDouble Trailing
        {
            get { return (IQualifiedDouble) trailing.Clone(); }
            set { trailing = TransitionTraits.CreateValue((value==null) ? TransitionTraits.DefaultValue : Clip(value.Value, TransitionTraits.MinValue, TransitionTraits.MaxValue)); }
        }
        public double TrailingValue
        {
            get { return trailing.Value; }
            // Same clipping as LeadingValue, so 0.5 is stored as 0.4.
            set { trailing = TransitionTraits.CreateValue(Clip(value, TransitionTraits.MinValue, TransitionTraits.MaxValue)); }
        }
        #region Interface IAsciiCommand..
        protected override string Mnemonic
        {
            get { return "SPT"; }
        }
        protected override string Compose()
        {
            // The four time values are wrapped in VolatileCommandParameter before they are passed
            // to Assemble.
            return Assemble(channel, source,
                            new VolatileCommandParameter(delay),
                            new VolatileCommandParameter(width),
                            new VolatileCommandParameter(leading),
                            new VolatileCommandParameter(trailing));
        }
        #endregion Interface IAsciiCommand..
        /// <summary>
        /// Raises the value to min, then lowers it to max. For example, Clip(5, 0, 1) is 1 and
        /// Clip(-2, 0, 1) is 0. A NaN input comes back as NaN, because Math.Max and Math.Min return
        /// NaN when either argument is NaN.
        /// </summary>
        private static double Clip(double value, double min, double max)
        {
            return Math.Min(max, Math.Max(min, value));
        }
        public object Clone()
        {
            return new PulseTimingCommand2(this);
        }
    }
}
