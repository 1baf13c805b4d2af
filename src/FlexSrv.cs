/*
 * Builds a command with a single on/off switch parameter. A null switch is replaced by off.
 * ModeCode is the integer form used for XML serialization and rebuilds the switch through Decode.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class FlexSrv : Generic.AsciiCommand
	{
		private Switch mode;

		public FlexSrv() : this(Switch.Off)
		{
		}

		public FlexSrv(Switch mode)
		{
			this.mode = (mode == null) ? Switch.Off : mode;
		}

		/// <summary>
		/// Copy constructor behind Clone. It shares the switch reference with the source.
		/// </summary>
		protected FlexSrv(FlexSrv x) : base(x)
		{
			mode = x.mode;
		}

		[XmlIgnore]
		public Switch Mode
		{
			get
			{
				return mode;
			}
			set
			{
				mode = (value == null) ? Switch.Off : value;
			}
		}

		public int ModeCode
		{
			get
			{
				return mode.Code;
			}
			set
			{
				mode = Switch.Decode(value);
			}
		}

		// ICloneable
		public object Clone()
		{
			return new FlexSrv(this);
		}

		// Command
		protected override string Mnemonic
		{
			get
			{
				return "FLEXSRV";
			}
		}

		protected override string Compose()
		{
			return Assemble(mode);
		}
	}
}
