namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>
	/// IEEE 488.2 common command that sets the service request enable mask.
	/// </summary>
	public class Sre488_2 : AsciiCommand
	{
		public Sre488_2() {}
		protected Sre488_2(Sre488_2 x) : base(x) {}
		protected override string Mnemonic { get { return("*SRE"); } }
	}
}
