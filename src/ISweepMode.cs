namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.ServiceInterface
{
	/// <summary>Marks a sweep mode.</summary>
	public interface ISweepMode
	{
	}
}
