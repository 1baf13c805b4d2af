/*
 * Supplies the OFF auto sampling abort setting, named "OFF" with integral value 1; the base
 * class's static constructor creates the instance held in Off.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Designates Off.</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AutoSamplingAbortSwitchOff : AutoSamplingAbortSwitch
	{
		public override string Name
		{get { return "OFF"; }}

		protected override int Value
		{get { return 1;}}
	}
}
