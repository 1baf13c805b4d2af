/*
 * Fixes the inherited DCORR command to the Load method, code 3. The parameterless constructor
 * starts on Channel.Null, model LsRs and zero for both values, and Clone keeps the concrete type.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("DCorrLoad", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class DCorrLoad : DCorr
	{
		public DCorrLoad(): base(Channel.Null, CorrTraits.Models.LsRs, 0.0, 0.0){}
		protected DCorrLoad(DCorrLoad x): base(x){}

		public override	CorrTraits.Methods Method
		{
			get {return CorrTraits.Methods.Load;}
		}

		public override object	Clone()
		{
			return new DCorrLoad(this);
		}
	}
}
