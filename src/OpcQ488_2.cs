namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>
	/// IEEE 488.2 common query that answers once all pending operations are complete.
	/// </summary>
	public class OpcQ488_2 : AsciiCommand
	{
		public OpcQ488_2() {}
		protected OpcQ488_2(OpcQ488_2 x) : base(x) {}
		public object Clone() { return(new OpcQ488_2(this)); }
		protected override string Mnemonic { get { return("*OPC?"); } }
	}
}
