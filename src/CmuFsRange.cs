/*
 * Abstract range with minimum, maximum and resolution. It has four shared instances, Fs10KHz,
 * Fs100KHz, Fs1MHz and Fs5MHz, each built from its own subclass.
 */
namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
public abstract class CmuFsRange
{

	public static readonly CmuFsRange Fs10KHz = new CmuFs10KHzRange();

	public static readonly CmuFsRange Fs100KHz = new CmuFs100KHzRange();

	public static readonly CmuFsRange Fs1MHz = new CmuFs1MHzRange();

	public static readonly CmuFsRange Fs5MHz = new CmuFs5MHzRange();

	public abstract double MaxValue { get; }

	public abstract double MinValue { get; }

	public abstract double Resolution { get; }

	protected CmuFsRange()
	{
	}
}
}
