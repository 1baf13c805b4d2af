/*
 * Builds the output format command from a format number and a mode number, both sent as integers.
 * It defaults to format 11 and mode 0. A parameter list may be handed to the base class at
 * construction.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Fmt : Generic.AsciiCommand, ICommand, ICloneable
	{
		public enum Formats : int
		{
			Fmt1AscH12DCrLfXorEoi	= 1,
			Fmt2Asc12DCrLfXorEoi	= 2,
			Fmt3Bin4BCrLfXorEoi		= 3,
			Fmt4Bin4BEoi			= 4,
			Fmt5AscH12DComma		= 5,

			Fmt11AscH13DCrLfXorEoi	= 11,
			Fmt12Asc13DCrLfXorEoi	= 12,
			Fmt13Bin8BCrLfXorEoi	= 13,
			Fmt14Bin8BEoi			= 14,
			Fmt15AscH13DComma		= 15,

			Fmt21AscH13DCrLfXorEoi	= 21,
			Fmt22Asc13DCrLfXorEoi	= 22,
			Fmt25AscH13DComma		= 25,
		}

		/// <summary>
		/// SyncSweepSrc and MChSweepSrc2 share the value 2. Either one sends the same parameter,
		/// and a stored 2 cannot tell them apart, so reading Mode back after setting MChSweepSrc2
		/// may show SyncSweepSrc.
		/// </summary>
		public enum Modes : int
		{
			MeasDataOnly	= 0,
			PrimSweepSrc	= 1,
			SyncSweepSrc	= 2,
			MChSweepSrc2	= 2,
			MChSweepSrc3	= 3,
			MChSweepSrc4	= 4,
			MChSweepSrc5	= 5,
			MChSweepSrc6	= 6,
			MChSweepSrc7	= 7,
			MChSweepSrc8	= 8,
			MChSweepSrc9	= 9,
			MChSweepSrc10	= 10,
		}

		private Formats format;
		private Modes mode;

		/// <summary>
		/// The parameterless form passes a VoidParameterList to the base class.
		/// </summary>
		public Fmt() : this(new Generic.VoidParameterList())
		{
		}

		public Fmt(Generic.ParameterList paramList) : base(paramList)
		{
			format = Formats.Fmt11AscH13DCrLfXorEoi;
			mode = Modes.MeasDataOnly;
		}

		protected Fmt(Fmt x) : base(x)
		{
			this.format = x.format;
			this.mode = x.mode;
		}

		//
		// Properties
		//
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

		public Modes Mode
		{
			get
			{
				return mode;
			}
			set
			{
				mode = value;
			}
		}


		//
		// ICloneable
		//
		public object Clone()
		{
			return new Fmt(this);
		}

		//
		// Command
		//
		protected override string Mnemonic
		{
			get
			{
				return "FMT";
			}
		}

		protected override string Compose()
		{
			// The format comes before the mode. With the default values the parameters are 11 and
			// 0.
			return Assemble(
				new VolatileCommandParameter((int)format),
				new VolatileCommandParameter((int)mode)
			);
		}

	}
}
