/*
 * Models the two auto sweep abort settings as a fixed pair of shared instances. The static
 * constructor builds one OFF and one ON object, publishes them as Off and On, and wraps both in
 * Set. Decode searches Set to turn a numeric code back into one of those instances.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Designates ON or OFF of auto sweep abort.</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class AutoSweepAbortSwitch : MbrIntegralAsciiCommandParameter,
		ISwitch, IDescriptor, IComparable, ICloneable, ICommandParameter, IAsciiCommandParameter
	{
		static AutoSweepAbortSwitch()
		{
			// Each field is assigned inside the array initializer, so Off and On are set before
			// Set is created, and Set lists them as Off, On.
			AutoSweepAbortSwitch[] array = new AutoSweepAbortSwitch[]{
				Off	= new AutoSweepAbortSwitchOff(),
				On	= new AutoSweepAbortSwitchOn(),
			};

			Set = new AutoSweepAbortSwitchSet(array);
		}


		public static new AutoSweepAbortSwitch Decode(int code)
		{
			foreach (AutoSweepAbortSwitch s in Set) {
				if (s.Code == code) {
					return s;
				}
			}
			// An unmatched code raises an ArgumentException that carries no message.
			throw new System.ArgumentException();
		}


		public abstract string Name { get; }
		public string Description
		{ get { return string.Empty; }	}
		public string Tag
		{ get { return null;  }	}

		/// <summary>
		/// Hands back this instance itself, because each setting exists only as one shared object.
		/// </summary>
		public object Clone() { return this; }
		public override string ToString() { return Name; }

		public static readonly AutoSweepAbortSwitch Off;
		public static readonly AutoSweepAbortSwitch On;
		public static readonly AutoSweepAbortSwitchSet Set;
	}
}
