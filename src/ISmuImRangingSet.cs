using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
	/// <summary>An ordered set of ISmuImRanging items, read by index.</summary>
	public interface ISmuImRangingSet : IDescriptorSet
	{
		new ISmuImRanging this[int index] { get; }
	}
}
