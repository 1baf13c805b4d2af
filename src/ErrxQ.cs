/*
 * Builds the extended error query command text: its mnemonic followed by one integer mode
 * parameter taken from the Modes enum.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErrxQ : Generic.Intrinsics.AsciiCommand, ICommand, ICloneable
	{
		public enum Modes : int
		{
			Default		= 0,
			ErrCompatible	= 1,
		}

		private Modes mode;

		/// <summary>
		/// The parameterless form picks Default, so 0 is sent; ErrCompatible sends 1.
		/// </summary>
		public ErrxQ() : this(Modes.Default)
		{
		}

		public ErrxQ(Modes mode)
		{
			this.mode = mode;
		}

		/// <summary>
		/// Copy constructor behind Clone. It passes the source to the base constructor and then
		/// copies the mode.
		/// </summary>
		protected ErrxQ(ErrxQ x) : base(x)
		{
			mode = x.mode;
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

		// ICloneable

		public object Clone()
		{
			return new ErrxQ(this);
		}

		// Command

		protected override string Mnemonic
		{
			get
			{
				return "ERRX?";
			}
		}

		protected override string Compose()
		{
			return Assemble(new VolatileCommandParameter((int)mode));
		}
	}
}
