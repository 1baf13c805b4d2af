using System.Collections;
using System.Collections.Generic;

namespace Agilent.B1500.DataModels
{
	/// <summary>A fixed set of values in the order they were given.</summary>
	public class Set<T> : ISet<T>
	{
		private readonly T[] items;


		public Set(params T[] items)
		{
			this.items = (T[])items.Clone();
		}


		public IEnumerator<T> GetEnumerator()
		{
			return ((IEnumerable<T>)items).GetEnumerator();
		}


		IEnumerator IEnumerable.GetEnumerator()
		{
			return items.GetEnumerator();
		}
	}
}
