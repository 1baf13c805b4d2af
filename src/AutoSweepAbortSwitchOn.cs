/*
 * Supplies the ON auto sweep abort setting, named "ON" with integral value 2; the base class's
 * static constructor creates the instance held in On.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Designates On.</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AutoSweepAbortSwitchOn : AutoSweepAbortSwitch
	{
		protected  override int Value
		{get { return 2;}}

		public override string Name
		{get { return "ON"; }}
	}
}
