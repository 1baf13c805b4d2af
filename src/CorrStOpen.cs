/*
 * Fixes the inherited CORRST command to the Open method, code 1. The parameterless constructor
 * starts on Channel.Null with the mode Switch.Off, and Clone keeps the concrete type.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("CorrStOpen", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class CorrStOpen : CorrSt
	{
		public CorrStOpen(): base(Channel.Null, Switch.Off){}
		protected CorrStOpen(CorrStOpen x): base(x){}

		public override	CorrTraits.Methods Method
		{
			get {return CorrTraits.Methods.Open;}
		}

		public override object	Clone()
		{
			return new CorrStOpen(this);
		}
	}
}
