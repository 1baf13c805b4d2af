/*
 * Builds the ADJ? query for a channel and parses its reply. The three booleans are views onto one
 * bit mask held in items, and Compose sends that mask as a second parameter only when at least one
 * bit is set. AdjQR turns a reply string holding 0, 1 or 2 into a Pass, Fail or Abort code.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// ADJ? queries the following information about measurement channels:
	/// <ul>
	/// <li>Null loop offset cancellation is on or off</li>
	/// <li>Compensation for the offset due to bias circuit of the measurement channel</li>
	/// <li>Calibration at the remote head connector is on or off</li>
	/// </ul>
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AdjQ : AsciiCommand, ICommand, ICloneable
	{
		public class ItemBits
		{
			public const int NullLoop = 0x01; 
			public const int DemodDac = 0x02; 
			public const int RelativeZ = 0x04; 
		}
		
		private Channel channel;
		/// <summary>
		/// Bit mask built from the ItemBits constants; 0 means no item is selected.
		/// </summary>
		private int items;

		public AdjQ()
		{
			this.channel = Channel.Null;
			this.items = 0;
		}

		protected AdjQ(AdjQ x) : base(x)
		{
			this.channel = x.channel;
			this.items = x.items;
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

		public bool NullLoop
		{
			get { return((this.items & ItemBits.NullLoop) == ItemBits.NullLoop); }
			// Sets or clears only this bit and leaves the other two as they are.
			set { this.items = value ? this.items | ItemBits.NullLoop : this.items & ~ItemBits.NullLoop; }
		}

		public bool DemodDac
		{
			get { return((this.items & ItemBits.DemodDac) == ItemBits.DemodDac); }
			set { this.items = value ? this.items | ItemBits.DemodDac : this.items & ~ItemBits.DemodDac; }
		}

		public bool RelativeZ
		{
			get { return((this.items & ItemBits.RelativeZ) == ItemBits.RelativeZ); }
			set { this.items = value ? this.items | ItemBits.RelativeZ : this.items & ~ItemBits.RelativeZ; }
		}

		//--- AsciiCommand members.

		protected override string Mnemonic { get { return("ADJ?"); } }
		public object Clone() { return(new AdjQ(this)); }

		protected override string Compose()
		{
			// With NullLoop and RelativeZ set, items is 1 | 4 = 5 and is sent after the channel;
			// with no bit set, only the channel is sent.
			return(this.items == 0 ?
				this.Assemble(this.channel) :
				this.Assemble(this.channel, new VolatileCommandParameter(this.items)));
		}
	}

	public class AdjQR : AsciiQueryResponse
	{
		public enum Codes {Pass = 0, Fail = 1, Abort = 2}

		private Codes code;

		public static AdjQR Parse(string response)
		{
			return(new AdjQR(response));
		}

		private AdjQR(string response)
		{
			try
			{
				// A null response makes Int32.Parse throw ArgumentNullException, which is rethrown
				// unchanged; other unparsable text throws FormatException or OverflowException,
				// which the outer handler wraps in an ArgumentException.
				switch(Int32.Parse(response))
				{
					case 0:
					{
						this.code = Codes.Pass;
						break;
					}
					case 1:
					{
						this.code = Codes.Fail;
						break;
					}
					case 2:
					{
						this.code = Codes.Abort;
						break;
					}
					default:
					{
						// This exception is itself caught by the general handler below, so callers
						// see an ArgumentException whose inner exception carries this message.
						throw(new ArgumentException("Invalid response for ADJ?: " + response));
					}
				}
			}
			catch(ArgumentNullException) {throw;}
			catch(Exception x) {throw(new ArgumentException("Invalid query response.", x));}
		}

		public Codes Code { get { return(this.code); } }
	}
}
