/*
 * Base for the ACT command, which sends a mode number followed by a coefficient; each subclass
 * sets the mode through GetMode and the allowed coefficient range through MinCoeff and MaxCoeff.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Sets the number of averaging samples and the number of total samples. 
	/// Sampling time while HS ADC is used.
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class Act : AsciiCommand, ICommand, ICloneable
	{
		public enum Modes {Auto = 0, Plc = 2}

		protected int coeff;

		public abstract int MinCoeff {get;}
		public abstract int MaxCoeff {get;}
		public abstract object Clone();
		protected abstract Modes GetMode();

		/// <summary>
		/// The starting coefficient is stored without the range check that the Coeff setter
		/// applies.
		/// </summary>
		protected Act(int coeff)
		{
			this.coeff = coeff;
		}

		protected Act(Act x) : base(x)
		{
			this.coeff = x.coeff;
		}

		public Modes Mode { get { return(this.GetMode()); } }

		public int Coeff
		{
			get { return(this.coeff); }
			// Out-of-range values throw ArgumentOutOfRangeException here instead of being clipped;
			// for example, 0 or 101 on an ActPlc (range 1 to 100) is rejected and the old value
			// stays.
			set { this.coeff = this.VerifyCoeff(value); }
		}

		//--- AsciiCommand members.

		protected override string Mnemonic { get { return("ACT"); } }

		protected override string Compose()
		{
			return(this.Assemble(
				new VolatileCommandParameter((int)this.GetMode()),
				new VolatileCommandParameter(this.coeff)));
		}

		//--- Private methods.

		private int VerifyCoeff(int value)
		{
			if(value < this.MinCoeff || value > this.MaxCoeff)
				throw(new ArgumentOutOfRangeException());
			return(value);
		}
	}
}
