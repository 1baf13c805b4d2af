using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
	/// <summary>An ordered set of ISmuVsRanging items, read by index.</summary>
	public interface ISmuVsRangingSet : IDescriptorSet
	{
		new ISmuVsRanging this[int index] { get; }
	}
}
