/*
 * Holds descriptors fixed at construction, read by index or enumeration; the constructor copies
 * the given array, so later changes to the caller's array do not reach the set.
 */
using System;
using System.Collections;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>A fixed, ordered set of descriptors.</summary>
	public class MbrDescriptorSet : MarshalByRefObject, IDescriptorSet
	{
		private readonly IDescriptor[] items;


		public MbrDescriptorSet(params IDescriptor[] items)
		{
			this.items = (IDescriptor[])items.Clone();
		}


		public int Count
		{
			get { return items.Length; }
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
