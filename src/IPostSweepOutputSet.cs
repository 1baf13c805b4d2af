using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
	/// <summary>An ordered set of IPostSweepOutput items, read by index.</summary>
	public interface IPostSweepOutputSet : IDescriptorSet
	{
		new IPostSweepOutput this[int index] { get; }
	}
}
