namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>
	/// IEEE 488.2 common query that reads the status byte.
	/// </summary>
	public class StbQ488_2 : AsciiCommand
	{
		public StbQ488_2() {}
		protected StbQ488_2(StbQ488_2 x) : base(x) {}
		protected override string Mnemonic { get { return("*STB?"); } }
	}
}
