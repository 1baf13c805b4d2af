using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Sets the number of the total samples during an integration
	/// or sampling time automatically.
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ActAuto : Act
	{
		/// <summary>
		/// Starts at coefficient 2; the accepted range is 1 to 1023 in Auto mode.
		/// </summary>
		public ActAuto() : base(2) {}
		protected ActAuto(ActAuto x) : base(x) {}
		public override int MinCoeff { get { return(1); } }
		public override int MaxCoeff { get { return(1023); } }
		public override object Clone() { return(new ActAuto(this)); }
		protected override Modes GetMode() { return(Modes.Auto); }
	}
}
