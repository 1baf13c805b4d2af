/*
 * Holds the channel list for the SPUPD command. Compose passes the channels to Assemble as an
 * array, in collection order. Channels is the object form for code and is ignored by XML.
 * ChannelCollectionCore is the form XML reads and writes, converted to and from the collection on
 * each access.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Spupd : AsciiCommand, ICloneable
    {
        private ChannelCollection channels;
        public Spupd()
        {
            channels = new ChannelCollection();
        }
        /// <summary>
        /// Calling new Spupd() with no arguments resolves to the parameterless constructor, not to
        /// this one.
        /// </summary>
        public Spupd(params Channel[] channels)
        {
            this.channels = new ChannelCollection(channels);
        }
        protected Spupd(Spupd x) : base(x)
        {
            // Builds a new collection from the original's entries, so adding or removing channels
            // on the copy leaves the original's list unchanged.
            channels = new ChannelCollection(x.channels.ToArray());
        }
        public ChannelCollectionCore ChannelCollectionCore
        {
            get { return channels.ToCore(); }
            // Each set replaces the collection with one rebuilt from the core.
            set { channels = new ChannelCollection(value); }
        }
        [XmlIgnore]
        public ChannelCollection Channels
        {
            get { return channels; }
            // Null becomes an empty collection, so Compose can always call ToArray.
            set { channels = (value == null) ? new ChannelCollection() : value; }
        }
        #region Interface IAsciiCommand..
        protected override string Mnemonic
        {
            get { return "SPUPD"; }
        }
        protected override string Compose()
        {
            // An empty collection hands Assemble an empty array.
            return Assemble(channels.ToArray());
        }
		#endregion Interface IAsciiCommand..
        public virtual object Clone()
        {
            return new Spupd(this);
        }
    }
}
