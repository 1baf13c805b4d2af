using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
	/// <summary>An ordered set of ILowStateSwitch items, read by index.</summary>
	public interface ILowStateSwitchSet : IDescriptorSet
	{
		new ILowStateSwitch this[int index] { get; }
	}
}
