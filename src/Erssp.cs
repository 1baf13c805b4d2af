/*
 * Builds a command that takes a selector channel and a selector status, sent as two parameters in
 * that order. The object-typed properties are left out of XML serialization; their integer code
 * twins are serialized instead and rebuild the objects through Decode. The public constructor
 * rejects null, whereas the property setters replace null with the null channel or the
 * disconnected status.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	using Spa = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Erssp : Generic.AsciiCommand, ICommand, ICloneable
	{
		private Spa.SelectorChannel channel;
		private Spa.SelectorStatus status;

		/// <summary>
		/// Defaults to the null selector channel in the disconnected state.
		/// </summary>
		public Erssp() : this(Spa.SelectorChannel.Null, Spa.SelectorStatus.Disconnected)
		{
		}

		public Erssp(Spa.SelectorChannel channel, Spa.SelectorStatus status)
		{
			if (channel == null || status == null)
			{
				throw new ArgumentNullException();
			}

			this.channel = channel;
			this.status = status;
		}

		/// <summary>
		/// Copy constructor behind Clone. The channel and status references are shared with the
		/// source.
		/// </summary>
		protected Erssp(Erssp x)
		{
			channel = x.channel;
			status = x.status;
		}

		[XmlIgnore]
		public Spa.SelectorChannel Channel
		{
			get
			{
				return channel;
			}
			set
			{
				channel = (value == null) ? Spa.SelectorChannel.Null : value;
			}
		}

		/// <summary>
		/// Serialized form of Channel. Setting it replaces the channel with whatever Decode returns
		/// for the code.
		/// </summary>
		public int ChannelCode
		{
			get
			{
				return channel.Code;
			}
			set
			{
				channel = Spa.SelectorChannel.Decode(value);
			}
		}

		[XmlIgnore]
		public Spa.SelectorStatus Status
		{
			get
			{
				return status;
			}
			set
			{
				status = (value == null) ? Spa.SelectorStatus.Disconnected : value;
			}
		}

		public int SelectorStatusCode
		{
			get
			{
				return status.Code;
			}
			set
			{
				status = Spa.SelectorStatus.Decode(value);
			}
		}

		// ICloneable

		public object Clone()
		{
			return new Erssp(this);
		}

		// Command

		protected override string Mnemonic
		{
			get
			{
				return "ERSSP";
			}
		}

		protected override string Compose()
		{
			return Assemble(channel, status);
		}
	}
}
