/*
 * Builds the CORRL command for one channel and a frequency. The frequency is clipped into the
 * CorrTraits.Frequency range on construction and on every set, so it never leaves that range.
 * Compose hands the channel and then the frequency to Assemble, and the protected copy constructor
 * backs Clone.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("CorrL", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class CorrL : AsciiCommand, ICommand, IAsciiCommand, ICloneable
	{
		/// <summary>
		/// Parameterless form, as XmlSerializer requires, starting from Channel.Null and frequency
		/// 1000.0.
		/// </summary>
		public CorrL(): this(Channel.Null, 1000.0) {}

		public CorrL(	Channel channel): this(channel, 1000.0){}
		
		public CorrL(	Channel	channel,
							double frequency)
		{
			if (channel==null)
			{
				throw new ArgumentNullException();
			}

			this.channel=channel;
			// Example: 500 is stored as 1000 and 1e7 as 5e6.
			this.frequency=CorrTraits.Frequency.Clip(frequency);
		}

		
		protected CorrL(CorrL x)
			: base(x)
		{
			this.channel=x.channel;
			this.frequency=x.frequency;
		}


		
		protected override	String Mnemonic
		{
			get {return "CORRL";}
		}

		public object	Clone()
		{
			return new CorrL(this);
		}

		protected override String Compose()
		{
			return Assemble
			(
				channel,
				new VolatileCommandParameter(frequency)
			);
		}

		private	Channel	channel=null;
		private	double	frequency=1000.0;
		
		[XmlIgnore]
		public Channel	Channel
		{
			get
			{
				return this.channel;
			}
			set
			{
				if (value==null)
				{
					throw new ArgumentNullException();
				}
				this.channel=value;
			}
		}
		/// <summary>
		/// XML-visible form of the channel, since Channel itself is marked XmlIgnore; it converts
		/// through Channel.Code and Channel.Decode.
		/// </summary>
		public int	ChannelCode
		{
			get
			{
				return this.channel.Code;
			}
			set
			{
				this.channel=Channel.Decode(value);
			}
		}
		public double	Frequency
		{
			get
			{
				return this.frequency;
			}
			set
			{
				this.frequency=CorrTraits.Frequency.Clip(value);
			}
		}
	}
}
