namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>Marks a command whose text is composed in ASCII.</summary>
	public interface IAsciiCommand
	{
	}
}
