/*
 * Fixed AC range from 0 to 0.25 with a step of 0.001, shared as CmuAcRange.Ac250mV.
 */
namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
public class CmuAc250mVRange : CmuAcRange
{

	public override double MaxValue
	{
		get
		{
			return 0.25;
		}
	}

	public override double MinValue
	{
		get
		{
			return 0.0;
		}
	}

	public override double Resolution
	{
		get
		{
			return 0.001;
		}
	}
}
}
