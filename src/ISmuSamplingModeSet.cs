using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
	/// <summary>An ordered set of ISmuSamplingMode items, read by index.</summary>
	public interface ISmuSamplingModeSet : IDescriptorSet
	{
		new ISmuSamplingMode this[int index] { get; }
	}
}
