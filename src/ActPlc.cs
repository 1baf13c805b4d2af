using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Sets the number of the total samples as the multiples of NPLC power-line cycles.
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ActPlc : Act
	{
		public ActPlc() : base(1) {}
		protected ActPlc(ActPlc x) : base(x) {}
		public override int MinCoeff { get { return(1); } }
		/// <summary>
		/// The PLC multiple is limited to 1..100, narrower than the 1023 allowed in Auto mode.
		/// </summary>
		public override int MaxCoeff { get { return(100); } }
		public override object Clone() { return(new ActPlc(this)); }
		protected override Modes GetMode() { return(Modes.Plc); }
	}
}
