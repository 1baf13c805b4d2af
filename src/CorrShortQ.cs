/*
 * Fixes the inherited CORR? query to the Short method, so the composed command carries method code
 * 2 after the channel. The parameterless constructor starts on Channel.Null, and Clone keeps the
 * concrete type.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("CorrShortQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class CorrShortQ : CorrQ
	{
		public CorrShortQ(): base(Channel.Null){}
		protected CorrShortQ(CorrShortQ x): base(x){}

		public override	CorrTraits.Methods Method
		{
			get {return CorrTraits.Methods.Short;}
		}

		public override object	Clone()
		{
			return new CorrShortQ(this);
		}
	}
}
