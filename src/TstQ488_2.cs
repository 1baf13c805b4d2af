namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>
	/// IEEE 488.2 common query that runs the self-test and answers its result.
	/// </summary>
	public class TstQ488_2 : AsciiCommand
	{
		public TstQ488_2() {}
		protected TstQ488_2(TstQ488_2 x) : base(x) {}
		protected override string Mnemonic { get { return("*TST?"); } }
	}
}
