/*
 * Builds the IN command from a collection of channels; Compose passes the channels as the
 * command's parameters in collection order. XML serialization goes through the
 * ChannelCollecitonCore form, while Channels is ignored.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class In : AsciiCommand, ICloneable
	{
		public In()
		{
			channels = new ChannelCollection();
		}
		public In(params Channel[] channels)
		{
			this.channels = new ChannelCollection(channels);
		}
		protected In(In x) : base(x)
		{
			// The copy gets a new collection object built from x's channels, so adding or removing
			// channels on one command leaves the other's collection as it was.
			channels = new ChannelCollection(x.channels.ToArray());
		}

		public ChannelCollectionCore ChannelCollecitonCore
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
		[XmlIgnore()]
		public ChannelCollection Channels
		{
			get
			{
				return channels;
			}
			set
			{
				// A null assignment becomes an empty collection, which keeps Compose from failing
				// on null.
				channels = value == null ? new ChannelCollection() : value;
			}
		}

		#region ICloneable Members

		public new object Clone()
		{
			return new In(this);
		}

		#endregion

		#region AsciiCommand Members

		protected override string Mnemonic
		{
			get { return "IN"; }
		}

		protected override string Compose()
		{
			return Assemble(channels.ToArray());
		}

		#endregion

		private ChannelCollection channels;
	}
}
