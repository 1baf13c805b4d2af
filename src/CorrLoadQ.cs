/*
 * Fixes the inherited CORR? query to the Load method, so the composed command carries method code
 * 3 after the channel. The parameterless constructor starts on Channel.Null, and Clone keeps the
 * concrete type.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("CorrLoadQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class CorrLoadQ : CorrQ
	{
		public CorrLoadQ(): base(Channel.Null){}
		protected CorrLoadQ(CorrLoadQ x): base(x){}

		public override	CorrTraits.Methods Method
		{
			get {return CorrTraits.Methods.Load;}
		}

		public override object	Clone()
		{
			return new CorrLoadQ(this);
		}
	}
}
