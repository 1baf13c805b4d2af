/*
 * Wraps a channel collection as the parameter list of the MCC command. XML serialization goes
 * through a core form of the collection, and Compose hands every channel, as an array, to the base
 * class's Assemble.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Mcc", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ChannelCollectionCommand:AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        /// <summary>
        /// Never null: both constructors create a collection, and both setters store a new or
        /// non-null one.
        /// </summary>
        private ChannelCollection channels;

        public ChannelCollectionCommand()
            : base()
        {
            channels = new ChannelCollection();
        }

        protected ChannelCollectionCommand(ChannelCollectionCommand x) : base(x)
        {
            // Building a new collection from the source's array keeps a clone from sharing the
            // collection object with its source.
            channels = new ChannelCollection(x.channels.ToArray());
        }

        /// <summary>
        /// XML reads and writes the channels through this core form, because Channels is excluded
        /// from serialization.
        /// </summary>
        public ChannelCollectionCore ChannelCollectionCore
        {
            get
            {
                return channels.ToCore();
            }
            set
            {
                channels = new ChannelCollection(value);
            }
        }

        [XmlIgnore]
        public ChannelCollection Channels
        {
            get
            {
                return channels;
            }
            set
            {
                // A null assignment becomes an empty collection instead of a null field.
                channels = (value == null) ? new ChannelCollection() : value;
            }
        }

        public object Clone()
        {
            return new ChannelCollectionCommand(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "MCC";
            }
        }

        protected override string Compose()
        {
            return Assemble(channels.ToArray());
        }


    }
}
