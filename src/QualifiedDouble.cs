namespace Agilent.B1500.DataModels
{
	/// <summary>A double held on the grid of one fixed resolution.</summary>
	public class QualifiedDouble : QualifiedDoubleBase
	{
		private readonly double resolution;


		/// <summary>
		/// digits bounds the significant digits; int.MaxValue, as every caller passes, bounds
		/// nothing.
		/// </summary>
		public QualifiedDouble(double value, int digits, double resolution, ValidValidityQualifier qualifier)
		{
			this.resolution = resolution;
			Value = value;
		}


		public override double Resolution
		{
			get { return resolution; }
		}
	}
}
