namespace Agilent.B1500.DataModels
{
	/// <summary>A double whose resolution is taken from the table row that holds it.</summary>
	public class ResolutionRangingQualifiedDouble : QualifiedDoubleBase
	{
		private readonly ResolutionTable resolutions;


		public ResolutionRangingQualifiedDouble(ResolutionTable resolutions, double value)
		{
			this.resolutions = resolutions;
			Value = value;
		}


		public override double Resolution
		{
			get { return resolutions.ResolutionOf(Value); }
		}


		protected override double ResolutionOf(double value)
		{
			return resolutions.ResolutionOf(value);
		}
	}
}
