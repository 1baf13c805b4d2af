/*
 * Shared base of the CORR? queries; it holds the channel and composes the channel followed by the
 * integer value of Method. Each subclass fixes Method to one CorrTraits.Methods member and
 * supplies Clone through its own copy constructor. Null channels are rejected by both the
 * constructor and the Channel setter.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("CorrQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class CorrQ : AsciiCommand, ICommand, IAsciiCommand, ICloneable
	{
		protected CorrQ(Channel channel)
		{
			if (channel==null)
			{
				throw new ArgumentNullException();
			}

			this.channel=channel;
		}

		protected CorrQ(CorrQ x)
			: base(x)
		{
			this.channel=x.channel;
		}
		
		/// <summary>
		/// Cast to int, this becomes the second command parameter, for example 2 for Short.
		/// </summary>
		public abstract CorrTraits.Methods	Method {get;}

		protected override	String Mnemonic
		{
			get {return "CORR?";}
		}

		/// <summary>
		/// Abstract, so each subclass returns its own type rather than a bare CorrQ.
		/// </summary>
		public abstract object	Clone();

		protected override String Compose()
		{
			return Assemble
			(
				channel,
				new VolatileCommandParameter((int) Method)
			);
		}


		private Channel	channel=null;

		[XmlIgnore]
		public Channel Channel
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
		public int ChannelCode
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
	}
}
