using System;

namespace Agilent.B1500.DataModels
{
	/// <summary>A named choice, shown by its name and ordered among its kind.</summary>
	public interface IDescriptor : IComparable, ICloneable
	{
		string Name { get; }
		string Description { get; }
		string Tag { get; }
	}
}
