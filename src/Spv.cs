/*
 * Models the SPV command, which takes a channel, a source and one or two pulse voltages held as
 * QualifiedDouble values. Setters clip the voltages into the ±40 range in PulseTraits and turn
 * null into the default. XmlSerializer ignores the object-typed properties, so the int Code
 * properties and the plain double properties are what get serialized. Compose checks the source to
 * decide whether the peak value is sent.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "Spv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class Spv: AsciiCommand, ICommand
    {
        private Channel channel;
        private SpguSource source;
        private QualifiedDouble pulseBase;
        private QualifiedDouble pulsePeak;

        public class PulseTraits
        {
            public const double MinValue     = -40;
            public const double MaxValue     = + 40;
            public const double Resolution   = 0.001;
            public const double DefaultValue = 0;

            public static QualifiedDouble CreateValue( double value )
            {
                // Each pulse value is built here, so the base and the peak always start with the
                // same resolution.
                return new QualifiedDouble( value, int.MaxValue, Resolution, new ValidValidityQualifier() );
            }
        }

        public Spv():
            base()
        {
            channel   = Channel.Null;
            source    = SpguSource.PrimaryPulse;
            pulseBase = PulseTraits.CreateValue( PulseTraits.DefaultValue );
            pulsePeak = PulseTraits.CreateValue( PulseTraits.DefaultValue );
        }

        protected Spv( Spv x ):
            base(x)
        {
            channel   = x.channel;
            source    = x.source;
            // The pulse values are cloned, not shared, because the setters below change them in
            // place through .Value. Sharing them would let edits on the clone reach the original.
            // The channel and source are only ever replaced whole, so copying those references is
            // enough.
            pulseBase = (QualifiedDouble)x.pulseBase.Clone();
            pulsePeak = (QualifiedDouble)x.pulsePeak.Clone();
        }

        /// <summary>
        /// The ChannelCode property below is the serialized form. Its setter goes through
        /// Channel.Decode and skips the null check made here.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get
            {
                return channel;
            }

            set
            {
                if( value == null ) {
                    throw new ArgumentNullException();
                }
                channel = value;
            }
        }

        public int ChannelCode
        {
            get
            {
                return channel.Code;
            }

            set
            {
                channel = Channel.Decode(value);
            }
        }

        [XmlIgnore]
        public SpguSource Source
        {
            get
            {
                return source;
            }

            set
            {
                if( value == null ) {
                    throw new ArgumentNullException();
                }
                source = value;
            }
        }

        public int SourceCode
        {
            get
            {
                return source.Code;
            }

            set
            {
                source = SpguSource.Decode(value);
            }
        }

        [XmlIgnore]
        public IQualifiedDouble PulseBase
        {
            get
            {
                // Returns pulseBase.Clone() rather than the field itself, so a new value has to
                // come back through the setter to be clipped.
                return (IQualifiedDouble)pulseBase.Clone();
            }

            set
            {
                // A null value resets the base to 0 instead of throwing. Otherwise only the number
                // is taken, clipped (55 becomes 40, -50 becomes -40) and stored, and the existing
                // resolution is kept.
                pulseBase.Value = ( null == value )? PulseTraits.DefaultValue: Clip( value.Value, PulseTraits.MinValue, PulseTraits.MaxValue );
            }
        }

        public double PulseBaseValue
        {
            get
            {
                return pulseBase.Value;
            }

            set
            {
                pulseBase.Value = Clip( value, PulseTraits.MinValue, PulseTraits.MaxValue );
            }
        }

        [XmlIgnore]
        public IQualifiedDouble PulsePeak
        {
            get
            {
                return (IQualifiedDouble)pulsePeak.Clone();
            }

            set
            {
                pulsePeak.Value = ( null == value )? PulseTraits.DefaultValue: Clip( value.Value, PulseTraits.MinValue, PulseTraits.MaxValue );
            }
        }

        public double PulsePeakValue
        {
            get
            {
                return pulsePeak.Value;
            }

            set
            {
                pulsePeak.Value = Clip( value, PulseTraits.MinValue, PulseTraits.MaxValue );
            }
        }

        public object Clone()
        {
            return new Spv(this);
        }

        protected override string Mnemonic { get { return "SPV"; } }

        protected override string Compose()
        {
            // With a DC source only the base value follows the channel and source. Any other
            // source also appends the peak, so the command has three or four parameters.
            return source.Equals( SpguSource.Dc )
                 ? Assemble( new IAsciiCommandParameter [] { channel, source, new VolatileCommandParameter( pulseBase ) } )
                 : Assemble( new IAsciiCommandParameter [] { channel, source, new VolatileCommandParameter( pulseBase ), new VolatileCommandParameter( pulsePeak ) } );
        }

        /// <summary>
        /// Max raises anything below min, then Min lowers anything above max. For example,
        /// Clip(-41, -40, 40) gives -40.
        /// </summary>
        private static double Clip( double value, double min, double max )
        {
            return Math.Min( max, Math.Max( min, value ) );
        }
    }
}
