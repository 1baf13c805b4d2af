using System;

namespace Agilent.B1500.InterOpModels
{
	/// <summary>Common base class of the objects that are handed on by reference.</summary>
	public abstract class AutoMarshalByRefObject : MarshalByRefObject
	{
	}
}
