/*
 * Keeps descriptors in a list, in the order Add receives them, for Count, the indexer and
 * enumeration to read back; nothing checks for null or duplicate items.
 */
using System.Collections;
using System.Collections.Generic;

namespace Agilent.B1500.DataModels
{
	/// <summary>An ordered set of descriptors that is filled by Add.</summary>
	public class DescriptorSet : IDescriptorSet
	{
		private readonly List<IDescriptor> items = new List<IDescriptor>();


		public void Add(IDescriptor item)
		{
			items.Add(item);
		}


		public int Count
		{
			get { return items.Count; }
		}


		public IDescriptor this[int index]
		{
			get { return items[index]; }
		}


		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}
}
