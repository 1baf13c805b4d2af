/*
 * Represents one AAD command that pairs a channel with an ADC type; Compose hands both to Assemble
 * in that order, and Clone copies both through the protected copy constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Describes the AD converter to be used for measurement
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Aad : AsciiCommand, ICommand, ICloneable
	{
		private Channel channel;
		private AdcType adcType;

		public Aad()
		{
			this.channel = Channel.Null;
			this.adcType = AdcType.HsAdc;
		}

		protected Aad(Aad x) : base(x)
		{
			this.channel = x.channel;
			this.adcType = x.adcType;
		}

		[XmlIgnore]
		public Channel Channel
		{
			get { return(this.channel); }
			set
			{
				if(value == null) throw new ArgumentNullException();
				this.channel = value;
			}
		}

		/// <summary>
		/// XML serialization stores the channel through this integer because Channel is marked
		/// XmlIgnore; reading back goes through Channel.Decode.
		/// </summary>
		public int ChannelCode
		{
			get { return(this.channel.Code); }
			set { this.channel = Channel.Decode(value); }
		}

		[XmlIgnore]
		public AdcType AdcType
		{
			get { return(this.adcType); }
			// Unlike Channel, a null value is not rejected but falls back to the HS ADC.
			set { this.adcType = value == null ? AdcType.HsAdc : value; }
		}

		public int AdcTypeCode
		{
			get { return(this.adcType.Code); }
			// AdcType.Decode searches only HsAdc and HrAdc and throws ArgumentException for any
			// other code.
			set { this.adcType = AdcType.Decode(value); }
		}

		//--- AsciiCommand members.

		public object Clone() { return(new Aad(this)); }
		protected override string Mnemonic { get { return("AAD"); } }

		protected override string Compose()
		{
			return(this.Assemble(this.channel, this.adcType));
		}
	}
}
