using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
	/// <summary>An ordered set of ISmuVmRanging items, read by index.</summary>
	public interface ISmuVmRangingSet : IDescriptorSet
	{
		new ISmuVmRanging this[int index] { get; }
	}
}
