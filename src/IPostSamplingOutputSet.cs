using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
	/// <summary>An ordered set of IPostSamplingOutput items, read by index.</summary>
	public interface IPostSamplingOutputSet : IDescriptorSet
	{
		new IPostSamplingOutput this[int index] { get; }
	}
}
