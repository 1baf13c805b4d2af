namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Names shared by the files of this namespace.</summary>
	public static class Extensions
	{
		/// <summary>The XML namespace that the commands are serialized in.</summary>
		public const string Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics";
	}
}
