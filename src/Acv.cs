/*
 * Builds the ACV command for a capacitance unit channel; Compose passes the channel and then the
 * AC level to Assemble, and Clone copies both fields.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Sets the ac signal level of the capacitance measurement unit (CMU).
	/// <br/><br/>
	/// Do not execute the ACV command during measurement
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Acv : AsciiCommand, ICommand, ICloneable
	{
		private Channel channel;
		private double acLevel;

		/// <summary>
		/// Used as the starting level; the ACLevel setter stores any value exactly as given.
		/// </summary>
		public const double DefaultACLevel = 0.030;

		public Acv()
		{
			this.channel = Channel.Null;
			this.acLevel = DefaultACLevel;
		}

		protected Acv(Acv x) : base(x)
		{
			this.channel = x.channel;
			this.acLevel = x.acLevel;
		}

		[XmlIgnore]
		public Channel Channel
		{
			get { return(this.channel); }
			set
			{
				// Null is rejected here so that Compose and ChannelCode have a channel object to
				// read.
				if(value == null) throw new ArgumentNullException();
				this.channel = value;
			}
		}

		/// <summary>
		/// Serialized in place of Channel, which is XmlIgnore; deserialization rebuilds the channel
		/// via Channel.Decode.
		/// </summary>
		public int ChannelCode
		{
			get { return(this.channel.Code); }
			set { this.channel = Channel.Decode(value); }
		}

		public double ACLevel
		{
			get { return(this.acLevel); }
			set { this.acLevel = value; }
		}

		//--- AsciiCommand members.

		protected override string Mnemonic { get { return("ACV"); } }

		public object Clone() { return(new Acv(this)); }

		protected override string Compose()
		{
			return(this.Assemble(this.channel, new VolatileCommandParameter(this.acLevel)));
		}
	}
}
