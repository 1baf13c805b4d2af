/*
 * Builds the CORRSER? query, which takes no parameters. It supplies only the mnemonic and does not
 * override Compose. Its copy constructor lets Clone return a separate instance of the same type.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("CorrserQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class CorrserQ : AsciiCommand, ICommand, IAsciiCommand, ICloneable
	{
		public CorrserQ() {}
		protected CorrserQ(CorrserQ x): base(x){}

		public object	Clone()
		{
			return new CorrserQ(this);
		}

		protected override String Mnemonic
		{
			get {return "CORRSER?";}
		}
	}
}
