namespace Agilent.B1500.DataModels
{
	/// <summary>A double held on whole numbers.</summary>
	public class IntegralQualifiedDouble : QualifiedDouble
	{
		public IntegralQualifiedDouble(int value)
			: base(value, int.MaxValue, 1.0, new ValidValidityQualifier())
		{}
	}
}
