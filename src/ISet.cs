using System.Collections.Generic;

namespace Agilent.B1500.DataModels
{
	/// <summary>A fixed set of values, read by enumeration.</summary>
	public interface ISet<T> : IEnumerable<T>
	{
	}
}
