namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>
	/// IEEE 488.2 common command that resets the instrument.
	/// </summary>
	public class Rst488_2 : AsciiCommand
	{
		public Rst488_2() {}
		protected Rst488_2(Rst488_2 x) : base(x) {}
		protected override string Mnemonic { get { return("*RST"); } }
	}
}
