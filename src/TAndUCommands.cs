/*
 * Defines command objects that each produce one ASCII instrument command from a fixed mnemonic
 * and, for some of them, typed parameters. It also holds parsers for two query replies and a few
 * small helpers. Each command class inherits from a generic ASCII command base and supplies its
 * keyword through the Mnemonic override; a class with parameters also overrides Compose to pass
 * them, in order, to the base's Assemble. Every Clone method goes through a copy constructor that
 * first lets the base copy its own state. Typed parameter properties are hidden from XML, so
 * serialization uses the paired integer Code properties, whose setters rebuild the value through
 * Decode.
 */
using System;
using System.Globalization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Carries no parameters and does not override Compose, so the base builds the command from the
	/// TC mnemonic alone; the other classes here that only override Mnemonic follow the same
	/// pattern.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Tc", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tc : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tc()
			: base()
		{
		}

		/// <summary>
		/// Copy constructor used by Clone; the class has no fields of its own, so all copying is
		/// left to the base.
		/// </summary>
		protected Tc(Tc x)
			: base(x)
		{
		}

		/// <summary>
		/// Returns object rather than Tc, so callers must cast the clone back.
		/// </summary>
		public object Clone()
		{
			return new Tc(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TC";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tdcv", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tdcv : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tdcv()
			: base()
		{
		}

		protected Tdcv(Tdcv x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tdcv(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TDCV";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tdi", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tdi : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tdi()
			: base()
		{
		}

		protected Tdi(Tdi x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tdi(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TDI";
			}
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Same parameterless shape as Tc, differing only in the TDV keyword.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Tdv", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tdv : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tdv()
			: base()
		{
		}

		protected Tdv(Tdv x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tdv(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TDV";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tgmo", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tgmo : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tgmo()
			: base()
		{
		}

		protected Tgmo(Tgmo x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tgmo(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TGMO";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tgp", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tgp : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tgp()
			: base()
		{
		}

		protected Tgp(Tgp x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tgp(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TGP";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tgpc", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tgpc : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tgpc()
			: base()
		{
		}

		protected Tgpc(Tgpc x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tgpc(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TGPC";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tgsi", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tgsi : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tgsi()
			: base()
		{
		}

		protected Tgsi(Tgsi x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tgsi(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TGSI";
			}
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Parameterless like Tc; only the mnemonic string distinguishes it.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Tgso", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tgso : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tgso()
			: base()
		{
		}

		protected Tgso(Tgso x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tgso(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TGSO";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tgxo", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tgxo : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tgxo()
			: base()
		{
		}

		protected Tgxo(Tgxo x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tgxo(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TGXO";
			}
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Command taking a channel and a current ranging setting, which Compose writes in channel,
	/// ranging order.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Ti", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Ti : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Never null: the constructor seeds Channel.Null and the Channel setter rejects null.
		/// </summary>
		private Channel channel;
		/// <summary>
		/// Excluded from XML; ChannelCode is the form that gets serialized.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public Channel Channel
		{
			get
			{
				return channel;
			}
			set
			{
				// Unlike Ranging, a null channel is rejected instead of being replaced with a
				// default.
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				channel = value;
			}
		}
		
		/// <summary>
		/// Reads and writes the channel as its integer code; the setter goes through
		/// Channel.Decode, which is how XML deserialization restores the channel.
		/// </summary>
		public int ChannelCode
		{
			get
			{
				return channel.Code;
			}
			set
			{
				channel = Channel.Decode(value);
			}
		}
		
		private SmuImRanging ranging;
		[System.Xml.Serialization.XmlIgnore()]
		public SmuImRanging Ranging
		{
			get
			{
				return ranging;
			}
			set
			{
				// A null ranging falls back to ImAuto, the same value the constructor uses, so the
				// field never holds null.
				ranging = (value == null) ? SmuImRanging.ImAuto : value;
			}
		}
		
		/// <summary>
		/// Integer form of Ranging written to XML; the setter decodes it through
		/// SmuImRanging.Decode.
		/// </summary>
		public int RangingCode
		{
			get
			{
				return ranging.Code;
			}
			set
			{
				ranging = SmuImRanging.Decode(value);
			}
		}

		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Ti()
			: base()
		{
			this.channel = Channel.Null;
			this.ranging = SmuImRanging.ImAuto;
		}

		/// <summary>
		/// Copies the field references, so the clone shares the same Channel and SmuImRanging
		/// instances as the source.
		/// </summary>
		protected Ti(Ti x)
			: base(x)
		{
			this.channel = x.channel;
			this.ranging = x.ranging;
		}

		public object Clone()
		{
			return new Ti(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TI";
			}
		}
		
		/// <summary>
		/// Passes both values every time, so a default-constructed Ti still passes Channel.Null as
		/// its first argument, unlike Tsr, which omits a null channel.
		/// </summary>
		protected override string Compose()
		{
			return Assemble(this.channel, this.ranging);
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tiv", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tiv : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tiv()
			: base()
		{
		}

		protected Tiv(Tiv x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tiv(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TIV";
			}
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Another parameterless command; only the TM keyword is sent.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Tm", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tm : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tm()
			: base()
		{
		}

		protected Tm(Tm x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tm(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TM";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tmacv", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tmacv : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tmacv()
			: base()
		{
		}

		protected Tmacv(Tmacv x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tmacv(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TMACV";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tmdcv", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tmdcv : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tmdcv()
			: base()
		{
		}

		protected Tmdcv(Tmdcv x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tmdcv(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TMDCV";
			}
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Command with one on/off time-stamp parameter that defaults to Off.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Tsc", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tsc : Generic.Intrinsics.AsciiCommand, ICommand
	{
		private Switch timeStamp;
		[System.Xml.Serialization.XmlIgnore()]
		public Switch TimeStamp
		{
			get
			{
				return timeStamp;
			}
			set
			{
				// Null maps to Off, matching the constructor default, so timeStamp is never null.
				timeStamp = (value == null) ? Switch.Off : value;
			}
		}
		
		/// <summary>
		/// Integer form of TimeStamp that XML serialization reads and writes.
		/// </summary>
		public int TimeStampCode
		{
			get
			{
				return timeStamp.Code;
			}
			set
			{
				timeStamp = Switch.Decode(value);
			}
		}

		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tsc()
			: base()
		{
			this.timeStamp = Switch.Off;
		}

		protected Tsc(Tsc x)
			: base(x)
		{
			this.timeStamp = x.timeStamp;
		}

		public object Clone()
		{
			return new Tsc(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TSC";
			}
		}
		
		/// <summary>
		/// Emits the mnemonic with the switch as its only parameter.
		/// </summary>
		protected override string Compose()
		{
			return Assemble(timeStamp);
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tsq", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tsq : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tsq()
			: base()
		{
		}

		protected Tsq(Tsq x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tsq(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TSQ";
			}
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Command with an optional channel, where Channel.Null means that no channel argument is sent.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Tsr", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tsr : Generic.Intrinsics.AsciiCommand, ICommand
	{
		private Channel channel;
		[System.Xml.Serialization.XmlIgnore()]
		public Channel Channel
		{
			get
			{
				return channel;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				channel = value;
			}
		}
		
		public int ChannelCode
		{
			get
			{
				return channel.Code;
			}
			set
			{
				channel = Channel.Decode(value);
			}
		}

		/// <summary>
		/// Chains to the channel constructor with Channel.Null, so a default Tsr composes with no
		/// parameters.
		/// </summary>
		public Tsr()
			: this(Channel.Null)
		{
		}
		
		public Tsr(Channel channel)
			: base()
		{
			// Same null rule as the Channel setter; to ask for no channel, pass Channel.Null
			// rather than null.
			if (channel == null)
			{
				throw new ArgumentNullException();
			}
			
			this.channel = channel;
		}

		protected Tsr(Tsr x)
			: base(x)
		{
			this.channel = x.channel;
		}

		public object Clone()
		{
			return new Tsr(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TSR";
			}
		}
		
		protected override string Compose()
		{
			// The comparison with Channel.Null picks the form: a default Tsr is assembled with no
			// arguments, while one built with a real channel passes that channel as its single
			// argument.
			return (channel.Equals(Channel.Null)) ? Assemble() : Assemble(channel);
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Self-test query built on the generic 488.2 test query, adding a slot selector and an
	/// execution switch.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("TstQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class TstQ : Generic.Intrinsics.TstQ488_2, ICommand
	{
		private Slot slot;
		[System.Xml.Serialization.XmlIgnore()]
		public Slot Slot
		{
			get
			{
				return slot;
			}
			set
			{
				// Null selects Slot.All, the constructor default.
				slot = (value == null) ? Slot.All : value;
			}
		}
		
		public int SlotCode
		{
			get
			{
				return slot.Code;
			}
			set
			{
				slot = Slot.Decode(value);
			}
		}
		
		private Switch execution;
		[System.Xml.Serialization.XmlIgnore()]
		public Switch Execution
		{
			get
			{
				return execution;
			}
			set
			{
				// Null selects Switch.On, the constructor default.
				execution = (value == null) ? Switch.On : value;
			}
		}
		
		public int ExecutionCode
		{
			get
			{
				return execution.Code;
			}
			set
			{
				execution = Switch.Decode(value);
			}
		}

		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public TstQ()
			: base()
		{
			this.slot = Slot.All;
			this.execution = Switch.On;
		}

		protected TstQ(TstQ x)
			: base(x)
		{
			this.slot = x.slot;
			this.execution = x.execution;
		}

		public object Clone()
		{
			return new TstQ(this);
		}

		/// <summary>
		/// Overrides the base composition to pass slot first, then execution.
		/// </summary>
		protected override string Compose()
		{
			return Assemble(slot, execution);
		}
	}
	
	/// <summary>
	/// Reply to the self-test query: a single integer that Slot.DecodeToSlots turns into the array
	/// of slots reported as failed.
	/// </summary>
	public class TstQR : Generic.Intrinsics.AsciiQueryResponse
	{
		private Slot[] failedSlots;

		/// <summary>
		/// The only way to build a TstQR, because the constructor is private.
		/// </summary>
		public static TstQR Parse(string response)
		{
			return new TstQR(response);
		}
		
		private TstQR(string response)
			: base()
		{
			try
			{
				// int.Parse uses the current culture and rejects non-integer text; for example
				// "abc" raises FormatException, which the general catch below wraps.
				failedSlots = Slot.DecodeToSlots(int.Parse(response));
			}
			catch (ArgumentNullException)
			{
				// A null response comes out of int.Parse as ArgumentNullException and is rethrown
				// unchanged; this catch must come before the general one, or the exception would
				// be wrapped.
				throw;
			}
			catch (Exception ex)
			{
				// Any other failure, including a value beyond int range or an exception from
				// DecodeToSlots, becomes an ArgumentException whose message quotes the raw reply
				// and whose inner exception keeps the cause.
				throw new ArgumentException("Invalid response for *TST?: " + response, ex);
			}
		}
		
		/// <summary>
		/// Returns the internal array itself, so a caller that writes into it changes this
		/// response's state.
		/// </summary>
		public Slot[] FailedSlots
		{
			get
			{
				return failedSlots;
			}
		}
	}
	
	[System.Xml.Serialization.XmlRoot("Ttc", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Ttc : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Ttc()
			: base()
		{
		}

		protected Ttc(Ttc x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Ttc(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TTC";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Tti", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tti : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tti()
			: base()
		{
		}

		protected Tti(Tti x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Tti(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TTI";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Ttiv", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Ttiv : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Ttiv()
			: base()
		{
		}

		protected Ttiv(Ttiv x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Ttiv(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TTIV";
			}
		}
		
		#endregion	
	}
	
	[System.Xml.Serialization.XmlRoot("Ttv", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Ttv : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Ttv()
			: base()
		{
		}

		protected Ttv(Ttv x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Ttv(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TTV";
			}
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Same shape as Ti, but the ranging is an SmuVmRanging that defaults to VmAuto.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Tv", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Tv : Generic.Intrinsics.AsciiCommand, ICommand
	{
		private Channel channel;
		[System.Xml.Serialization.XmlIgnore()]
		public Channel Channel
		{
			get
			{
				return channel;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				channel = value;
			}
		}
		
		public int ChannelCode
		{
			get
			{
				return channel.Code;
			}
			set
			{
				channel = Channel.Decode(value);
			}
		}
		
		private SmuVmRanging ranging;
		[System.Xml.Serialization.XmlIgnore()]
		public SmuVmRanging Ranging
		{
			get
			{
				return ranging;
			}
			set
			{
				// Null falls back to VmAuto, matching the constructor, so ranging never holds
				// null.
				ranging = (value == null) ? SmuVmRanging.VmAuto : value;
			}
		}
		
		public int RangingCode
		{
			get
			{
				return ranging.Code;
			}
			set
			{
				ranging = SmuVmRanging.Decode(value);
			}
		}

		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Tv()
			: base()
		{
			this.channel = Channel.Null;
			this.ranging = SmuVmRanging.VmAuto;
		}

		protected Tv(Tv x)
			: base(x)
		{
			this.channel = x.channel;
			this.ranging = x.ranging;
		}

		public object Clone()
		{
			return new Tv(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "TV";
			}
		}
		
		/// <summary>
		/// Channel first, then ranging, as in Ti.
		/// </summary>
		protected override string Compose()
		{
			return Assemble(this.channel, this.ranging);
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Query with one integer parameter taken from Formats.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("UntQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class UntQ : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Each member is sent as its numeric value, ExcCtrlUnt as 0 and IncCtrlUnt as 1, so these
		/// numbers must stay as they are.
		/// </summary>
		public enum Formats
		{
			ExcCtrlUnt = 0,

			IncCtrlUnt = 1
		}
		private Formats format;
		
		public Formats Format
		{
			get
			{
				return format;
			}
			set
			{
				format = value;
			}
		}
		
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public UntQ()
			: base()
		{
			this.format = Formats.ExcCtrlUnt;
		}

		protected UntQ(UntQ x)
			: base(x)
		{
			this.format = x.format;
		}

		public object Clone()
		{
			return new UntQ(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "UNT?";
			}
		}
		
		protected override string Compose()
		{
			// Casts the enum to int and wraps it in VolatileCommandParameter, which formats it
			// with the invariant culture; the default format sends the parameter 0.
			return Assemble(new VolatileCommandParameter((int)format));
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Parses replies to UNT?: each string holds comma-separated fields, the first being the model
	/// and the second the revision.
	/// </summary>
	public class UntQR : Generic.Intrinsics.AsciiQueryResponse
	{
		/// <summary>
		/// Gives the field order within each reply; the number of members also sets the minimum
		/// field count the constructor accepts.
		/// </summary>
		public enum Fields
		{
			Model,
			Revision
		}

		public const char UnitSeparator = ';';
		public const char FieldSeparator = ',';
		private readonly string model;
		private readonly string revision;
		/// <summary>
		/// Builds one UntQR per string, in order; an empty array yields an empty result, and a null
		/// element throws before any later element is parsed.
		/// </summary>
		public static UntQR[] Parse(params string[] response)
		{
			if (response == null)
			{
				throw new ArgumentNullException();
			}

			var result = new UntQR[response.Length];
			for (int i = 0; i < result.Length; ++i)
			{
				if (response[i] == null)
				{
					throw new ArgumentNullException();
				}
				// Splits on ',' and keeps empty entries, so "M1,R2" gives two fields and "M1"
				// gives one, which the constructor rejects.
				result[i] = new UntQR(response[i].Split(FieldSeparator));
			}
			return result;
		}
		
		private UntQR(string[] response)
		{
			if (response == null)
			{
				throw new ArgumentNullException();
			}

			// Enum.GetValues gives 2 here, so fewer than two fields throw; any fields after the
			// second are ignored.
			if (response.Length < Enum.GetValues(typeof(Fields)).Length)
			{
				throw new ArgumentException();
			}
			
			// Surrounding whitespace is trimmed, so " M1 , R2 " yields model "M1" and revision
			// "R2".
			this.model = (response[(int)Fields.Model] == null) ? string.Empty : response[(int)Fields.Model].Trim();
			this.revision = (response[(int)Fields.Revision] == null) ? string.Empty : response[(int)Fields.Revision].Trim();
		}
		
		public string Model
		{
			get
			{
				return model;
			}
		}
		
		public string Revision
		{
			get
			{
				return revision;
			}
		}
	}
	
	/// <summary>
	/// Unlike most commands here, takes its parameter list from the caller; the parameterless
	/// constructor supplies an empty VoidParameterList.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Var", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Var : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Var()
			: this(new Generic.Intrinsics.VoidParameterList())
		{
		}
		
		public Var(Generic.Intrinsics.ParameterList paramList)
			: base(paramList)
		{
		}

		/// <summary>
		/// Public, unlike the protected copy constructors of the other commands, so callers can
		/// copy a Var directly.
		/// </summary>
		public Var(Var x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Var(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "VAR";
			}
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Holds a parameter already rendered as text; every other constructor leads into the string
	/// one, and ToParameterString returns that text unchanged.
	/// </summary>
	public class VolatileCommandParameter : ICommandParameter
	{
		private string value;
		
		/// <summary>
		/// true becomes "1" and false becomes "0" by way of the int overload.
		/// </summary>
		public VolatileCommandParameter(bool value)
			: this(value ? 1 : 0)
		{
		}
		
		/// <summary>
		/// With the invariant culture an int renders as plain digits, with a leading '-' for
		/// negatives; for example -3 becomes "-3".
		/// </summary>
		public VolatileCommandParameter(int value)
			: this(value.ToString(CultureInfo.InvariantCulture))
		{
		}
		
		/// <summary>
		/// The invariant culture keeps the text independent of the machine's locale, so 2.5 stays
		/// "2.5" rather than "2,5".
		/// </summary>
		public VolatileCommandParameter(double value)
			: this(value.ToString(CultureInfo.InvariantCulture))
		{
		}
		
		public VolatileCommandParameter(string value)
			: base()
		{
			// Null becomes an empty string, so ToParameterString never returns null.
			this.value = (value == null) ? string.Empty : value;
		}
		
		/// <summary>
		/// Forwards the wrapped Value to whichever constructor overload matches its type.
		/// </summary>
		public VolatileCommandParameter(Agilent.B1500.DataModels.IQualifiedDouble value)
			: this(value.Value)
		{
		}

		#region "IAsciiCommandParameter Members"
		
		public string ToParameterString()
		{
			return value;
		}
		
		#endregion	
	}
	
	/// <summary>
	/// Parameterless command like Tc; only the WACV keyword is sent.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("Wacv", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Wacv : Generic.Intrinsics.AsciiCommand, ICommand
	{
		/// <summary>
		/// Parameterless constructor for serialization.
		/// </summary>
		public Wacv()
			: base()
		{
		}

		protected Wacv(Wacv x)
			: base(x)
		{
		}

		public object Clone()
		{
			return new Wacv(this);
		}

		
		#region "IAsciiCommand Members"
		
		protected override string Mnemonic
		{
			get
			{
				return "WACV";
			}
		}
		
		#endregion	
	}
}
namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Static helpers for inline null checks and range clamping.
	/// </summary>
	internal class Typesafe
	{
		/// <summary>
		/// Returns its argument unchanged; at a call site it fixes T, so the expression has exactly
		/// that static type.
		/// </summary>
		public static T Cast<T>(T x)
		{
			return x;
		}
	
		/// <summary>
		/// Returns x when it is non-null, so the check can be used inline; for a non-nullable value
		/// type T the comparison with null is always false and nothing is thrown.
		/// </summary>
		public static T ThrowForNull<T>(T x)
		{
			if (x == null)
			{
				throw new ArgumentNullException();
			}
			return x;
		}
		
		public static int Clip(int value, int min, int max)
		{
			// Raises the value to min first, then lowers it to max, so Clip(15, 0, 10) gives 10
			// and Clip(-3, 0, 10) gives 0; if min exceeds max, max wins, so Clip(5, 10, 0) gives
			// 0.
			return Math.Min(max, Math.Max(min, value));
		}
		
		public static double Clip(double value, double min, double max)
		{
			// Same order as the int overload; because Math.Max and Math.Min return NaN when either
			// argument is NaN, a NaN value comes back as NaN.
			return Math.Min(max, Math.Max(min, value));
		}
	}
}
