using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Defines the "change the mode of an operating SMU to normal" command
    /// </summary>
    [XmlRoot("Wncc", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Wncc : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        private ChannelCollection channels;

        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        public Wncc()
        {
            // The collection starts empty and never null. Both setters preserve this.
            channels = new ChannelCollection();
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Wncc(Wncc x)
            : base(x)
        {
            // A new collection is built from an array, so adding to the copy's channel list does
            // not affect the template.
            channels = new ChannelCollection(x.channels.ToArray());
        }

        public ChannelCollectionCore ChannelCollectionCore
        {
            get { return channels.ToCore(); }
            // This is the XML form. Deserialization rebuilds the collection from its core.
            set { channels = new ChannelCollection(value); }
        }

        [XmlIgnore]
        public ChannelCollection Channels
        {
            get { return channels; }
            // Null becomes an empty collection so that Compose can call ToArray.
            set { channels = (value == null) ? new ChannelCollection() : value; }
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            return new Wncc(this);
        }

        protected override string Mnemonic
        {
            get { return "WNCC"; }
        }

        protected override string Compose()
        {
            // Channels are emitted in collection order. Duplicates are not filtered here.
            return Assemble(channels.ToArray());
        }
    }
}
