using System.Collections;

namespace Agilent.B1500.DataModels
{
	/// <summary>An ordered set of descriptors, read by index.</summary>
	public interface IDescriptorSet : IEnumerable
	{
		int Count { get; }
		IDescriptor this[int index] { get; }
	}
}
