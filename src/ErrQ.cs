/*
 * Builds the error query command text: its mnemonic followed by one integer mode parameter. The
 * class is marked obsolete in favour of ErrxQ.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	[Obsolete("Use ErrxQ instead.")]
	public class ErrQ : Generic.AsciiCommand, ICommand, ICloneable
	{
		public enum Modes : int
		{
			Quadruple	= 0,
			Single		= 1
		}

		private Modes mode;

		/// <summary>
		/// The parameterless form selects Quadruple, so the query goes out with 0 as its parameter.
		/// </summary>
		public ErrQ() : this(Modes.Quadruple)
		{
		}

		public ErrQ(Modes mode)
		{
			this.mode = mode;
		}

		/// <summary>
		/// Copy constructor behind Clone. It passes the source to the base constructor and then
		/// copies the mode.
		/// </summary>
		protected ErrQ(ErrQ x) : base(x)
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
			return new ErrQ(this);
		}

		// Command

		protected override string Mnemonic
		{
			get
			{
				return "ERR?";
			}
		}

		protected override string Compose()
		{
			return Assemble(new VolatileCommandParameter((int)mode));
		}
	}
}
