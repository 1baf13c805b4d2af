/*
 * ACT command with the same Auto mode and 1 to 1023 range as ActAuto, but it starts at a
 * coefficient of 1 instead of 2.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ActTypical : Act
	{
		public ActTypical() : base(1) {}
		protected ActTypical(ActTypical x) : base(x) {}
		public override int MinCoeff { get { return(1); } }
		public override int MaxCoeff { get { return(1023); } }
		public override object Clone() { return(new ActTypical(this)); }
		protected override Modes GetMode() { return(Modes.Auto); }
	}
}
