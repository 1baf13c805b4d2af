/*
 * Fixes the inherited CORRST command to the Load method, code 3. The parameterless constructor
 * starts on Channel.Null with the mode Switch.Off, and Clone keeps the concrete type.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;



namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("CorrStLoad", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class CorrStLoad : CorrSt
	{
		public CorrStLoad(): base(Channel.Null, Switch.Off){}
		protected CorrStLoad(CorrStLoad x): base(x){}

		public override	CorrTraits.Methods Method
		{
			get {return CorrTraits.Methods.Load;}
		}

		public override object	Clone()
		{
			return new CorrStLoad(this);
		}
	}
}
