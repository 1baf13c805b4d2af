using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// The ADJ command is used to turn on or off automatic CMU zero offset canellation.
	/// For each channnel, a separate adjustment has to be performed.
	/// <ul>
	/// <li>Mode = 0: Turns on the automatic cancellation function.</li>
	/// <li>Mode = 1: Turns off the automatic cancellation function.</li>
	/// </ul>
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Adj : AsciiCommand, ICommand, ICloneable
	{
		public enum Modes {Auto = 0, Manual = 1}

		private Channel channel;
		private Modes mode;

		public Adj()
		{
			// Auto is enum value 0, which turns automatic cancellation on.
			this.channel = Channel.Null;
			this.mode = Modes.Auto;
		}

		protected Adj(Adj x) : base(x)
		{
			this.channel = x.channel;
			this.mode = x.mode;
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

		public int ChannelCode
		{
			get { return(this.channel.Code); }
			set { this.channel = Channel.Decode(value); }
		}

		public Modes Mode
		{
			get { return(this.mode); }
			set { this.mode = value; }
		}

		//--- AsciiCommand members.

		protected override string Mnemonic { get { return("ADJ"); } }

		public object Clone() { return(new Adj(this)); }

		protected override string Compose()
		{
			// Sends the channel followed by the mode value, 0 or 1.
			return(this.Assemble(this.channel, new VolatileCommandParameter((int)this.mode)));
		}
	}
}
