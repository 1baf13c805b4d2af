namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>One parameter of an ASCII command, as it stands in the command text.</summary>
	public interface IAsciiCommandParameter
	{
		string ToParameterString();
	}
}
