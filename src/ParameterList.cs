namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>Parameter list handed to a command's constructor.</summary>
	public class ParameterList
	{
	}


	/// <summary>A parameter list that holds nothing.</summary>
	public class VoidParameterList : ParameterList
	{
	}
}
