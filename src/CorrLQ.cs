/*
 * Builds the CORRL? query for a channel plus an optional index. Zero stands for an absent index.
 * The constructor and the setter both map any value not above zero to zero, and Compose then sends
 * only the channel. Clone copies both fields through the protected copy constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("CorrLQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class CorrLQ : AsciiCommand, ICommand, IAsciiCommand, ICloneable
	{
		public CorrLQ(): this(Channel.Null, 0) {}
		public CorrLQ(Channel channel, int index)
		{
			if (channel==null)
			{
				throw new ArgumentNullException();
			}

			this.channel=channel;
			// Example: -3 becomes 0, while 2 stays 2.
			this.index=(index>0)? index: 0;
		}

		
		protected CorrLQ(CorrLQ x)
			: base(x)
		{
			this.channel=x.channel;
			this.index=x.index;
		}


		
		protected override	String Mnemonic
		{
			get {return "CORRL?";}
		}

		public object	Clone()
		{
			return new CorrLQ(this);
		}

		protected override String Compose()
		{
			// With index 2 the parameters are the channel and then 2; with index 0 the channel
			// goes alone.
			if (index>0)
			{
				return Assemble
				(
					channel,
					new VolatileCommandParameter(index)
				);
			}

			return Assemble
			(
				channel
			);
		}

		private Channel	channel=null;
		private int	index=0;
		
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
		public int Index
		{
			get
			{
				return this.index;
			}
			set
			{
				this.index=(value>0)? value: 0;
			}
		}
	}
}
