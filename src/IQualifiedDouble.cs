namespace Agilent.B1500.DataModels
{
	/// <summary>A double that is held on the grid of its resolution.</summary>
	public interface IQualifiedDouble
	{
		double Value { get; set; }
		double Resolution { get; }
	}
}
