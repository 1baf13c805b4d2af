namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>
	/// IEEE 488.2 common query that reads the identification of the instrument.
	/// </summary>
	public class IdnQ488_2 : AsciiCommand
	{
		public IdnQ488_2() {}
		protected IdnQ488_2(IdnQ488_2 x) : base(x) {}
		public object Clone() { return(new IdnQ488_2(this)); }
		protected override string Mnemonic { get { return("*IDN?"); } }
	}
}
