/*
 * Abstract range with minimum, maximum and resolution, whose single shared instance is Ac250mV.
 */
namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
public abstract class CmuAcRange
{

	public static readonly CmuAcRange Ac250mV = new CmuAc250mVRange();

	public abstract double MaxValue { get; }

	public abstract double MinValue { get; }

	public abstract double Resolution { get; }

	protected CmuAcRange()
	{
	}
}
}
