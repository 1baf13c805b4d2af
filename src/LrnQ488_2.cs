namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>
	/// IEEE 488.2 common query that reads back the instrument settings.
	/// </summary>
	public class LrnQ488_2 : AsciiCommand
	{
		public LrnQ488_2() {}
		protected LrnQ488_2(LrnQ488_2 x) : base(x) {}
		protected override string Mnemonic { get { return("*LRN?"); } }
	}
}
