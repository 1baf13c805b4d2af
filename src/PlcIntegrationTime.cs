/*
 * Integration time given as a count of power line cycles, with a coefficient range of 1 to 100 and
 * the Plc mode. ToSeconds turns the stored coeff into seconds for a given line frequency through
 * IntegrationTiming.NPlcToSeconds, so the same coefficient gives different durations at different
 * frequencies.
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>PLC Family Analog-to-Digital converter Integration Time</summary>
	[XmlRoot("AitHrPlc", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class PlcIntegrationTime : IntegrationTime
	{
		/// <summary>Just for XML serialization. Not supposed to be used.</summary>
		public PlcIntegrationTime() : base(1) {}


		protected PlcIntegrationTime(PlcIntegrationTime x) : base(x) {}


		public override int MinCoeff
		{ get { return 1; } }


		public override  int MaxCoeff
		{ get { return 100; } }


		public override object Clone()
		{
			return new PlcIntegrationTime(this);
		}


		public double ToSeconds(LineFrequency.Frequencies freq)
		{
			return IntegrationTiming.NPlcToSeconds(coeff, freq);
		}


		protected override IntegrationTiming.Modes GetMode()
		{ return IntegrationTiming.Modes.Plc; }
	}
}
