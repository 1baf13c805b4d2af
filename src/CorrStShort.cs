/*
 * Fixes the inherited CORRST command to the Short method, code 2. The parameterless constructor
 * starts on Channel.Null with the mode Switch.Off, and Clone keeps the concrete type of the
 * command.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("CorrStShort", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class CorrStShort : CorrSt
	{
		public CorrStShort(): base(Channel.Null, Switch.Off){}
		protected CorrStShort(CorrStShort x): base(x){}

		public override	CorrTraits.Methods Method
		{
			get {return CorrTraits.Methods.Short;}
		}

		public override object	Clone()
		{
			return new CorrStShort(this);
		}
	}
}
