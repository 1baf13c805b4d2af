/*
 * Builds a filter command made of a switch followed by a list of channels. A null switch becomes
 * off and a null collection becomes an empty one, so Compose always has both parts. For XML, the
 * switch travels as FilterCode and the channels as ChannelCollectionCore, which rebuilds the
 * collection when set.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Fl : Generic.AsciiCommand, ICommand, ICloneable
	{
		private Switch filter;
		private ChannelCollection channels;

		public Fl() : this(Switch.Off)
		{
		}

		public Fl(Switch filter)
		{
			this.filter = (filter == null) ? Switch.Off : filter;
			this.channels = new ChannelCollection();
		}

		public Fl(Switch filter, params Channel[] channels)
		{
			this.filter = (filter == null) ? Switch.Off : filter;
			this.channels = new ChannelCollection(channels);
		}

		protected Fl(Fl x) : base(x)
		{
			filter = x.filter;
			// A new collection is built from the source's channels, so a clone and its source can
			// be edited independently.
			channels = new ChannelCollection(x.channels.ToArray());
		}

		//
		// Properties
		//

		[XmlIgnore]
		public Switch Filter
		{
			get
			{
				return filter;
			}
			set
			{
				filter = (value == null) ? Switch.Off : value;
			}
		}

		public int FilterCode
		{
			get
			{
				return filter.Code;
			}
			set
			{
				filter = Switch.Decode(value);
			}
		}

		public ChannelCollectionCore ChannelCollectionCore
		{
			get {return channels.ToCore();}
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
				channels = (value == null) ? new ChannelCollection() : value;
			}
		}


		//
		// ICloneable
		//
		public object Clone()
		{
			return new Fl(this);
		}

		//
		// Command
		//
		protected override string Mnemonic
		{
			get
			{
				return "FL";
			}
		}

		protected override string Compose()
		{
			// With an empty collection only the filter switch is passed; otherwise the channels
			// from ToArray follow the switch.
			return Assemble(
				filter,
				channels.ToArray()
			);
		}
	}
}
