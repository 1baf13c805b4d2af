/*
 * Fixes the inherited DCORR command to the Short method, code 2. The parameterless constructor
 * starts on Channel.Null, model LsRs and zero for both values, and Clone keeps the concrete type.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("DCorrShort", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class DCorrShort : DCorr
	{
		public DCorrShort(): base(Channel.Null, CorrTraits.Models.LsRs, 0.0, 0.0){}
		protected DCorrShort(DCorrShort x): base(x){}

		public override	CorrTraits.Methods Method
		{
			get {return CorrTraits.Methods.Short;}
		}

		public override object	Clone()
		{
			return new DCorrShort(this);
		}
	}
}
