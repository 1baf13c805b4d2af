/*
 * Builds the SPM command text from the mnemonic plus a channel and a pulse source, which Compose
 * hands to the base Assemble in that order. The channel and source are held as descriptor objects.
 * The XmlIgnore properties expose those objects, while ChannelCode and ModeCode carry their
 * integer codes through XML serialization and decode them back on read. A new instance starts with
 * Channel.Null and the primary pulse source.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Spm", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class PulseModeCommand : AsciiCommand, ICloneable
    {
        private Channel channel;
        private SpguSource mode;
        public PulseModeCommand()
        {
            channel = Channel.Null;
            mode = SpguSource.PrimaryPulse;
        }
        /// <summary>
        /// Copy constructor used by Clone. Both fields are copied by reference, which matches
        /// SpguSource, whose Clone returns the same shared instance anyway.
        /// </summary>
        protected PulseModeCommand(PulseModeCommand x) : base(x)
        {
            channel = x.channel;
            mode = x.mode;
        }
        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                // Rejecting null keeps ChannelCode and Compose from working on a missing channel.
                if (value == null) throw new ArgumentNullException();
                channel = value;
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }
        [XmlIgnore]
        public SpguSource Mode
        {
            get { return mode; }
            set { mode = value; }
        }
        public int ModeCode
        {
            get { return mode.Code; }
            set { mode = SpguSource.Decode(value); }
        }
        #region Interface IAsciiCommand..
        protected override string Mnemonic
        {
            get { return "SPM"; }
        }
        protected override string Compose()
        {
            return Assemble(channel, mode);
        }
		#endregion Interface IAsciiCommand..
        public object Clone()
        {
            return new PulseModeCommand(this);
        }
    }
}
