/*
 * Shared base of the CORRST commands; it composes the channel, the integer value of Method and
 * then the mode Switch, in that order. Subclasses only fix Method and supply Clone. Channel and
 * Mode are hidden from XML and serialized through ChannelCode and ModeCode.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("CorrSt", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class CorrSt : AsciiCommand, ICommand, IAsciiCommand, ICloneable
	{
		protected CorrSt(	Channel	channel,
							Switch	mode)
		{
			if (channel==null)
			{
				throw new ArgumentNullException();
			}

			this.channel=channel;
			this.mode=mode;
		}

		protected CorrSt(CorrSt x)
			: base(x)
		{
			this.channel=x.channel;
			this.mode=x.mode;
		}
		
		/// <summary>
		/// Sent as the second parameter: 1 for Open, 2 for Short, 3 for Load.
		/// </summary>
		public abstract CorrTraits.Methods	Method {get;}

		protected override String	Mnemonic
		{
			get {return "CORRST";}
		}

		public abstract object	Clone();

		protected override String Compose()
		{
			return base.Assemble
			(
				this.channel,
				new VolatileCommandParameter((int) Method),
				this.mode
			);
		}

		private	Channel	channel=null;
		private	Switch	mode=null;
		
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

		[XmlIgnore]
		public Switch Mode
		{
			get
			{
				return this.mode;
			}
			set
			{
				// A null value is stored as Switch.Off, so after any set Compose and ModeCode find
				// a Switch object.
				this.mode=(value==null)? Switch.Off: value;
			}
		}
		public int ModeCode
		{
			get
			{
				return this.mode.Code;
			}
			set
			{
				this.mode=Switch.Decode(value);
			}
		}

	}
}
