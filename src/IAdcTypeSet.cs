using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
	/// <summary>An ordered set of IAdcType items, read by index.</summary>
	public interface IAdcTypeSet : IDescriptorSet
	{
		new IAdcType this[int index] { get; }
	}
}
