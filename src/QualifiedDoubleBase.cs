using System;

namespace Agilent.B1500.DataModels
{
	/// <summary>
	/// Common base class of the qualified doubles: every value that is set is rounded to the
	/// nearest multiple of the resolution that applies to it.
	/// </summary>
	public abstract class QualifiedDoubleBase : IQualifiedDouble, ICloneable
	{
		private double value;


		public double Value
		{
			get { return value; }
			set { this.value = Round(value, ResolutionOf(value)); }
		}


		public abstract double Resolution { get; }


		/// <summary>
		/// The copy has the same concrete type as this instance.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}


		/// <summary>
		/// The resolution that a new value is rounded to.
		/// </summary>
		protected virtual double ResolutionOf(double value)
		{
			return Resolution;
		}


		/// <summary>
		/// A resolution of 0 leaves the value as it is. The multiple is formed in decimal, so it
		/// carries no binary residue: 1.23 at 0.1 gives 1.2, not 1.2000000000000002.
		/// </summary>
		private static double Round(double value, double resolution)
		{
			if (!(resolution > 0) || double.IsNaN(value) || double.IsInfinity(value))
				return value;
			double steps = Math.Round(value / resolution, MidpointRounding.AwayFromZero);
			try
			{
				// Adding 0.0 turns a negative zero into zero.
				return (double)((decimal)steps * (decimal)resolution) + 0.0;
			}
			catch (OverflowException)
			{
				return steps * resolution;
			}
		}
	}
}
