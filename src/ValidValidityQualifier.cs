namespace Agilent.B1500.DataModels
{
	/// <summary>Qualifies a value as valid.</summary>
	public class ValidValidityQualifier
	{
	}
}
