/*
 * Fixes the inherited CORR? query to the Open method, so the composed command carries method code
 * 1 after the channel. The parameterless constructor starts on Channel.Null, and Clone keeps the
 * concrete type.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("CorrOpenQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class CorrOpenQ : CorrQ
	{
		public CorrOpenQ(): base(Channel.Null){}
		protected CorrOpenQ(CorrOpenQ x): base(x){}

		public override	CorrTraits.Methods Method
		{
			get {return CorrTraits.Methods.Open;}
		}

		public override object	Clone()
		{
			return new CorrOpenQ(this);
		}
	}
}
