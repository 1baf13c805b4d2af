/*
 * Supplies the OFF auto sweep abort setting, named "OFF" with integral value 1; the base class's
 * static constructor creates the instance held in Off.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Designates Off.</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AutoSweepAbortSwitchOff : AutoSweepAbortSwitch
	{
		protected  override int Value
		{get { return 1;}}

		public override string Name
		{get { return "OFF"; }}
	}
}
