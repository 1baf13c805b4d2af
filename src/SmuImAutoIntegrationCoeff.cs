// STAND-IN: the instrument's table of auto-mode integration (HR ADC auto mode) factors is not part of this
// project, so this class stands in for it and answers the factor 1 for every pair of
// measurement ranging and source range. With the factor 1, IntegrationTiming's auto-mode
// ToSeconds gives coeff times the unit time. The README names this stand-in.

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// The factor by which the auto-mode integration (HR ADC auto mode) time of a current measurement is multiplied.
	/// </summary>
	public static class SmuImAutoIntegrationCoeff
	{
		public static int LookUp(SmuImLimitedAutoRanging monitor, SmuVsRange source)
		{
			return 1;
		}


		public static int LookUp(SmuImFixedRanging monitor, SmuVsRange source)
		{
			return 1;
		}
	}
}
