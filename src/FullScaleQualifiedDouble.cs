namespace Agilent.B1500.DataModels
{
	/// <summary>A double kept at full scale, with no rounding.</summary>
	public class FullScaleQualifiedDouble : QualifiedDouble
	{
		public FullScaleQualifiedDouble(double value)
			: base(value, int.MaxValue, 0.0, new ValidValidityQualifier())
		{}
	}
}
