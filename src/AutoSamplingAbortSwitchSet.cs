/*
 * Typed collection of auto sampling abort switches built on MbrDescriptorSet. Both indexers cast
 * the base element back to AutoSamplingAbortSwitch, so the ISwitchSet view and the public view
 * return the same objects.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Auto sampling abort switch set class.</summary>
	public class AutoSamplingAbortSwitchSet : MbrDescriptorSet, ISwitchSet
	{
		public AutoSamplingAbortSwitchSet(params AutoSamplingAbortSwitch[] switches)
		: base(switches) {}

		ISwitch ISwitchSet.this[int index]{ get { return this[index]; }}
		public new AutoSamplingAbortSwitch this[int index]{ get { return (AutoSamplingAbortSwitch)base[index]; }}
	}
}
