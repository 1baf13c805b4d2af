using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Marks a command of this instrument.</summary>
	public interface ICommand
	{
	}


	/// <summary>Marks a parameter of this instrument's commands.</summary>
	public interface ICommandParameter : IAsciiCommandParameter
	{
	}
}
