/*
 * Holds a channel, a delay and a duration for the MCPNT command and passes them to Assemble in
 * that order. The channel is exposed both as an object, which rejects null, and as an integer code
 * that XML serialization uses. Delay and duration are stored unchecked.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Mcpnt", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class PulseTimingCommand : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        private Channel channel;

        private double delay;
        private double duration;

        public PulseTimingCommand()
            : base()
        {
            // Channel.Null keeps the field non-null from the start, so ChannelCode can read it
            // before any assignment.
            channel = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Null;

            delay = 0.0;
            duration = 0.0;
        }

        /// <summary>
        /// This copy constructor is public, so callers can copy a command directly as well as
        /// through Clone.
        /// </summary>
        public PulseTimingCommand(PulseTimingCommand x)
            : base(x)
        {
            channel = x.channel;

            delay = x.delay;
            duration = x.duration;
        }

        [XmlIgnore]
        public Channel Channel
        {
            get
            {
                return channel;
            }
            set
            {
                if (value == null)
                {
                    // Null is refused with an exception, not replaced by Channel.Null.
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
                // Decoding the integer is how XML deserialization restores the channel.
                channel = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Decode(value);
            }
        }

        public double Delay
        {
            get
            {
                return delay;
            }
            set
            {
                delay = value;
            }
        }

        public double Duration
        {
            get
            {
                return duration;
            }
            set
            {
                duration = value;
            }
        }

        public object Clone()
        {
            return new PulseTimingCommand(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "MCPNT";
            }
        }

        protected override string Compose()
        {
            // The channel goes in first, as its own parameter object, followed by the two wrapped
            // times.
            return Assemble(new IAsciiCommandParameter[]{
                channel, 
                new VolatileCommandParameter(delay), 
                new VolatileCommandParameter(duration), 
                });
        }
    }
}
