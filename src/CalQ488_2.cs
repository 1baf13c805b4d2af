namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>
	/// IEEE 488.2 common query that runs the self-calibration and answers its result.
	/// </summary>
	public class CalQ488_2 : AsciiCommand
	{
		public CalQ488_2() {}
		protected CalQ488_2(CalQ488_2 x) : base(x) {}
		protected override string Mnemonic { get { return("*CAL?"); } }
	}
}
