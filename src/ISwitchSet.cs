using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
	/// <summary>An ordered set of ISwitch items, read by index.</summary>
	public interface ISwitchSet : IDescriptorSet
	{
		new ISwitch this[int index] { get; }
	}
}
