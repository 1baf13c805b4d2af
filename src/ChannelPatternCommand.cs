/*
 * Models the ALW command, which has one channel parameter followed by a byte block of patterns.
 * Through BinaryCommand the bytes are ALW, the channel's parameter string, a comma, the pattern
 * count, CRLF, and then the raw patterns. XML stores the channel as ChannelCode and ignores the
 * Channel property.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Models a command: Allocate a Logic Sequence memory for each module and Write pattern (ALW)</summary>
	[XmlRoot("Alw", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ChannelPatternCommand : BinaryCommand
	{
		private Channel channel;
		private byte[] patterns;


		public ChannelPatternCommand() : base()
		{
			channel = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Null;
			patterns = new byte[0];
		}


		protected ChannelPatternCommand(ChannelPatternCommand x) : base(x)
		{
			 channel = x.channel;
			 // The clone gets its own copy of the pattern array, whereas the Patterns setter
			 // stores the caller's array as given.
			 patterns = (byte[])x.patterns.Clone();
		}


		[XmlIgnore]
		public Channel Channel
		{
			get { return channel; }
			// Unlike Patterns, a null channel is rejected with ArgumentNullException instead of
			// getting a default.
			set { channel = value ?? throw new System.ArgumentNullException(); }
		}


		public int ChannelCode
		{
			get { return channel.Code; }
			set { channel = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Decode(value);}
		}


		public byte[] Patterns
		{
			get { return patterns; }
			// Null becomes an empty block, so the header then ends with a length of 0.
			set { patterns = (value == null)? new byte[0] : value; }
		}


		public override object Clone()
		{
			return new ChannelPatternCommand(this);
		}


		protected override string Mnemonic
		{
			get { return "ALW"; }
		}


		protected override string Compose()
		{
			return Assemble(channel);
		}


		protected override byte[] GetBlock()
		{
			return patterns;
		}
	}
}
