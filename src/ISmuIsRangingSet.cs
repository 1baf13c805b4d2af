using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
	/// <summary>An ordered set of ISmuIsRanging items, read by index.</summary>
	public interface ISmuIsRangingSet : IDescriptorSet
	{
		new ISmuIsRanging this[int index] { get; }
	}
}
