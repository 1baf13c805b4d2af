/*
 * Fixes the inherited DCORR command to the Open method, code 1. The parameterless constructor
 * starts on Channel.Null, model CpG and zero for both values, and Clone keeps the concrete type.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("DCorrOpen", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class DCorrOpen : DCorr
	{
		public DCorrOpen(): base(Channel.Null, CorrTraits.Models.CpG, 0.0, 0.0){}
		protected DCorrOpen(DCorrOpen x): base(x){}

		public override	CorrTraits.Methods Method
		{
			get {return CorrTraits.Methods.Open;}
		}

		public override object	Clone()
		{
			return new DCorrOpen(this);
		}
	}
}
