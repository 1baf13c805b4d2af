/*
 * Builds a command that carries a channel and then a frequency. It starts with the null channel
 * and a frequency of 1e6. The Channel setter throws on null. ChannelCode is the serialized form
 * and rebuilds the channel through Decode.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Fc : Generic.AsciiCommand, ICommand, ICloneable
	{
		public const double DefaultFrequency = 1e6;

		private Channel channel;
		private double frequency;

		public Fc()
		{
			this.channel = Channel.Null;
			this.frequency = DefaultFrequency;
		}

		/// <summary>
		/// Copy constructor behind Clone. The channel reference is shared with the source.
		/// </summary>
		protected Fc(Fc x) : base(x)
		{
			channel = x.channel;
			frequency = x.frequency;
		}

		//
		// Properties
		//

		[XmlIgnore]
		public Channel Channel
		{
			get
			{
				return channel;
			}
			set
			{
				if(value == null)
				{
					throw new ArgumentNullException();
				}
				channel = value;
			}
		}

		public int ChannelCode
		{
			get
			{return channel.Code;}
			set
			{channel = Channel.Decode(value);}
		}

		/// <summary>
		/// The frequency is stored and sent as given, with no range check.
		/// </summary>
		public double Frequency
		{
			get
			{return frequency;}
			set
			{frequency = value;}
		}

		//
		// ICloneable
		//
		public object Clone()
		{
			return new Fc(this);
		}

		//
		// Command
		//
		protected override string Mnemonic
		{
			get
			{
				return "FC";
			}
		}

		protected override string Compose()
		{
			return Assemble(
				channel,
				new VolatileCommandParameter(frequency)
			);
		}
	}
}
