/*
 * Builds a command with one integer mode option. Mode is left out of XML, and ModeCode is
 * serialized in its place.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Hvsmuop : Generic.AsciiCommand, ICommand, ICloneable
	{
		public enum ModeOption : int
		{
			SingleChannel	= 1, // Default
			PlusMinus1500V	= 2,
			Plus3000V		= 3,
			Minus3000V		= 4
		}

		private ModeOption mode;

		/// <summary>
		/// Omitting the argument selects SingleChannel, value 1.
		/// </summary>
		public Hvsmuop(ModeOption mode = ModeOption.SingleChannel)
		{
			this.mode = mode;
		}

		protected Hvsmuop(Hvsmuop x) : base(x)
		{
			mode = x.mode;
		}

		[XmlIgnore]
		public ModeOption Mode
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

		public int ModeCode
		{
			get
			{
				return (int)mode;
			}
			set
			{
				// Numbers outside the enum fall back to SingleChannel, so setting 5 or 0 stores
				// mode 1. The Mode setter has no such check, so an out-of-range value cast to
				// ModeOption and set there is sent unchanged.
				mode = Enum.IsDefined(typeof(ModeOption), value) ? ((ModeOption)value) : ModeOption.SingleChannel;
			}
		}

		// ICloneable

		public object Clone()
		{
			return new Hvsmuop(this);
		}

		// Command

		protected override string Mnemonic
		{
			get
			{
				return "HVSMUOP";
			}
		}

		protected override string Compose()
		{
			return Assemble(new VolatileCommandParameter((int)mode));
		}
	}
}
