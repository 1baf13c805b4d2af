/*
 * Holds fixed timing limits for pulsed SMU operation (hold time, period, measurement delay, pulse
 * delay, pulse duration and duty cycle) and computes timing bounds derived from them. Each nested
 * traits class gives one parameter a minimum, maximum, resolution, default and set of typical
 * values. Abstract bases are overridden per unit kind and range, and the Null variants accept any
 * value. The constructor is private, so the only instances are the static fields, each pairing one
 * measurement delay, pulse delay, duration and duty cycle object with hold time and period traits
 * that are the same everywhere. Callers pick an instance and use its Create and Qualify methods to
 * wrap values at the matching resolution. Its Test and Get methods check a duration and period
 * pair or derive bounds, and all of them go through the private Qualify helper and the duty cycle
 * gap rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Every instance field is readonly and every traits property returns a constant, so a chosen
	/// instance never changes after static initialization.
	/// </summary>
	public class SmuPulseTimingTraits
	{
		/// <summary>
		/// One fixed range for every instance: 0 to 655.35 in steps of 0.01, defaulting to 0; read
		/// only by CreateDefaultHoldTime and QualifyHoldTime.
		/// </summary>
		public class HoldTimeTraits
		{
			public double MinValue
			{
				get
				{
					return 0.0;
				}
			}
			public double MaxValue
			{
				get
				{
					return 655.35;
				}
			}
			public double Resolution
			{
				get
				{
					return 0.01;
				}
			}
			public double DefaultValue
			{
				get
				{
					return 0.0;
				}
			}
		}

		/// <summary>
		/// A period of 0 doubles as the auto setting: it equals AutoValue and DefaultValue, and
		/// TestDutyCycleConformity and TestDurationGapConformity both return true at once for
		/// period 0.
		/// </summary>
		public class PeriodTraits
		{
			/// <summary>
			/// Because DefaultValue is also 0.0, the default period created by CreateDefaultPeriod
			/// is this auto value and not a plain qualified zero.
			/// </summary>
			public const double AutoValue = 0.0;
			public const string AutoSymbol = "AUTO";

			/// <summary>
			/// Besides bounding user input, GetMinPeriod uses this as the floor of any computed
			/// minimum period, and CreateAutoPeriod passes it as the auto entry's adjacent value.
			/// </summary>
			public double MinValue
			{
				get
				{
					return 0.005;
				}
			}
			public double MaxValue
			{
				get
				{
					return 5.0;
				}
			}
			/// <summary>
			/// The period grid: QualifyPeriod and the period steps in TestDutyCycleConformity,
			/// TestDurationGapConformity, GetMaxMeasurementDelay, GetMaxPulseDelay and GetMinPeriod
			/// use it, and the last two add one step of it when rounding would leave a period too
			/// short.
			/// </summary>
			public double Resolution
			{
				get
				{
					return 0.0001;
				}
			}
			public double DefaultValue
			{
				get
				{
					return 0.0;
				}
			}
			public DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}

			/// <summary>
			/// Builds a new auto entry on each call, reading MinValue through the instance.
			/// </summary>
			public DataModels.IQualifiedDouble CreateAutoPeriod()
			{
				return CreateAuto(MinValue);
			}

			/// <summary>
			/// Static so that the Typicals initializer below can call it before any instance
			/// exists; the result carries AutoValue, the AutoSymbol alias and the given adjacent
			/// value.
			/// </summary>
			private static DataModels.IQualifiedDouble CreateAuto(double adjacent)
			{
				return new DataModels.QualifiedDoubleWithAlias(AutoValue, int.MaxValue, adjacent, new DataModels.ValidValidityQualifier(), AutoSymbol);
			}
			/// <summary>
			/// Shared by every instance. The auto entry's 0.005 literal repeats MinValue, and the
			/// plain entries run from MinValue to MaxValue (5.0), so changing either bound means
			/// editing this list as well.
			/// </summary>
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				CreateAuto(0.005),
				new DataModels.FullScaleQualifiedDouble(0.005),
				new DataModels.FullScaleQualifiedDouble(0.010),
				new DataModels.FullScaleQualifiedDouble(0.020),
				new DataModels.FullScaleQualifiedDouble(0.050),
				new DataModels.FullScaleQualifiedDouble(0.100),
				new DataModels.FullScaleQualifiedDouble(0.200),
				new DataModels.FullScaleQualifiedDouble(0.500),
				new DataModels.FullScaleQualifiedDouble(1.0),
				new DataModels.FullScaleQualifiedDouble(2.0),
				new DataModels.FullScaleQualifiedDouble(5.0)
			);
		}

		/// <summary>
		/// MinValue, MaxValue and Resolution are virtual so that NullMeasurementDelayTraits can
		/// widen them; every non-null instance uses this base class unchanged.
		/// </summary>
		public class MeasurementDelayTraits
		{
			public const double AutoValue = 0.0;
			public const string AutoSymbol = "AUTO";

			public virtual double MinValue
			{
				get
				{
					return 2e-6;
				}
			}
			public virtual double MaxValue
			{
				get
				{
					return 4.99;
				}
			}
			public virtual double Resolution
			{
				get
				{
					return 2e-6;
				}
			}
			public double DefaultValue
			{
				get
				{
					return 0.0;
				}
			}
			public DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}

			/// <summary>
			/// MinValue is virtual, so on NullMeasurementDelayTraits the auto entry gets an
			/// adjacent value of 0.0 and not 2e-6.
			/// </summary>
			public DataModels.IQualifiedDouble CreateAutoMeasurementDelay()
			{
				return CreateAuto(MinValue);
			}

			private static DataModels.IQualifiedDouble CreateAuto(double adjacent)
			{
				return new DataModels.QualifiedDoubleWithAlias(AutoValue, int.MaxValue, adjacent, new DataModels.ValidValidityQualifier(), AutoSymbol);
			}

			/// <summary>
			/// Starts with an auto entry whose 2e-6 literal repeats the base MinValue and ends at
			/// the base MaxValue 4.99; as a static field it is also what NullMeasurementDelayTraits
			/// returns.
			/// </summary>
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				CreateAuto(2e-6),
				new DataModels.FullScaleQualifiedDouble(2e-6),
				new DataModels.FullScaleQualifiedDouble(6e-6),
				new DataModels.FullScaleQualifiedDouble(1e-5),
				new DataModels.FullScaleQualifiedDouble(2e-5),
				new DataModels.FullScaleQualifiedDouble(5e-5),
				new DataModels.FullScaleQualifiedDouble(1e-4),
				new DataModels.FullScaleQualifiedDouble(2e-4),
				new DataModels.FullScaleQualifiedDouble(5e-4),
				new DataModels.FullScaleQualifiedDouble(1e-3),
				new DataModels.FullScaleQualifiedDouble(2e-3),
				new DataModels.FullScaleQualifiedDouble(5e-3),
				new DataModels.FullScaleQualifiedDouble(1e-2),
				new DataModels.FullScaleQualifiedDouble(2e-2),
				new DataModels.FullScaleQualifiedDouble(5e-2),
				new DataModels.FullScaleQualifiedDouble(0.1),
				new DataModels.FullScaleQualifiedDouble(0.2),
				new DataModels.FullScaleQualifiedDouble(0.5),
				new DataModels.FullScaleQualifiedDouble(1.0),
				new DataModels.FullScaleQualifiedDouble(2.0),
				new DataModels.FullScaleQualifiedDouble(4.99)
			);
		}

		/// <summary>
		/// MinValue and DefaultValue are fixed at 0 for every subclass; subclasses supply MaxValue
		/// and TypicalValues and may override the 2e-6 Resolution.
		/// </summary>
		public abstract class PulseDelayTraits
		{
			public abstract double MaxValue
			{
				get;
			}
			public double MinValue
			{
				get
				{
					return 0.0;
				}
			}
			public virtual double Resolution
			{
				get
				{
					return 2e-6;
				}
			}
			public double DefaultValue
			{
				get
				{
					return 0.0;
				}
			}
			public abstract DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get;
			}
		}

		/// <summary>
		/// DefaultValue is not virtual, so CreateDefaultDuration yields 1e-3 for every subclass
		/// whatever its own MinValue and MaxValue.
		/// </summary>
		public abstract class DurationTraits
		{
			public abstract double MinValue
			{
				get;
			}
			public abstract double MaxValue
			{
				get;
			}
			public abstract double Resolution
			{
				get;
			}
			public abstract DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get;
			}
			public double DefaultValue
			{
				get
				{
					return 1e-3;
				}
			}
		}

		/// <summary>
		/// MaxValue is the largest allowed duration to period ratio; NaN means no ratio limit, and
		/// then TestDutyCycleConformity returns true and GetMinPeriod leaves the ratio term out.
		/// The remaining members set the minimum off time after a pulse, which is enforced even
		/// without a ratio limit.
		/// </summary>
		public class DutyCycleTraits
		{
			public virtual double MaxValue
			{
				get
				{
					return double.NaN;
				}
			}
			/// <summary>
			/// The dividing line for the gap rule: TestDurationGapConformity compares the duration
			/// alone against it, while GetMaxPulseDelay and GetMinPeriod compare pulse delay plus
			/// duration.
			/// </summary>
			public double DurationThreshold
			{
				get
				{
					return 100e-3;
				}
			}
			/// <summary>
			/// Minimum gap (period minus pulse) when the compared time is at or below
			/// DurationThreshold; GetMaxPulseDelay tries it first and GetMaxMeasurementDelay always
			/// subtracts it.
			/// </summary>
			public double MinGapSubthreshold
			{
				get
				{
					return 2e-3;
				}
			}
			/// <summary>
			/// Minimum gap once the compared time is above DurationThreshold; for example a 0.15 s
			/// pulse needs a period of at least 0.16 s.
			/// </summary>
			public double MinGapThreshold
			{
				get
				{
					return 10e-3;
				}
			}
		}

		/// <summary>
		/// Widens the range to 0 up to double.MaxValue with zero resolution; TypicalValues and the
		/// static Typicals are inherited, so the typical list still holds the base entries.
		/// </summary>
		public class NullMeasurementDelayTraits : MeasurementDelayTraits
		{
			public override double MinValue
			{
				get
				{
					return 0.0;
				}
			}
			public override double MaxValue
			{
				get
				{
					return double.MaxValue;
				}
			}
			public override double Resolution
			{
				get
				{
					return 0.0;
				}
			}
		}
		/// <summary>
		/// Accepts 0 to double.MaxValue with zero resolution and offers no typical values.
		/// </summary>
		public class NullPulseDelayTraits : PulseDelayTraits
		{
			public override double MaxValue
			{
				get
				{
					return double.MaxValue;
				}
			}
			public override double Resolution
			{
				get
				{
					return 0.0;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}

			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
			);
		}
		/// <summary>
		/// MaxValue 0 equals the inherited MinValue, so 0 is the only in-range pulse delay and the
		/// only typical value; Resolution stays the base 2e-6.
		/// </summary>
		public class AfSmuPulseDelayTraits : PulseDelayTraits
		{
			public override double MaxValue
			{
				get
				{
					return 0.0;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(0.0)
			);
		}
		/// <summary>
		/// The last typical entry repeats MaxValue (4.9895); keep them equal when either changes.
		/// </summary>
		public class HvSmuPulseDelayTraits : PulseDelayTraits
		{
			public override double MaxValue
			{
				get
				{
					return 4.9895;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(0e-6),
				new DataModels.FullScaleQualifiedDouble(2e-6),
				new DataModels.FullScaleQualifiedDouble(6e-6),
				new DataModels.FullScaleQualifiedDouble(1e-5),
				new DataModels.FullScaleQualifiedDouble(2e-5),
				new DataModels.FullScaleQualifiedDouble(5e-5),
				new DataModels.FullScaleQualifiedDouble(1e-4),
				new DataModels.FullScaleQualifiedDouble(2e-4),
				new DataModels.FullScaleQualifiedDouble(5e-4),
				new DataModels.FullScaleQualifiedDouble(1e-3),
				new DataModels.FullScaleQualifiedDouble(2e-3),
				new DataModels.FullScaleQualifiedDouble(5e-3),
				new DataModels.FullScaleQualifiedDouble(10e-3),
				new DataModels.FullScaleQualifiedDouble(20e-3),
				new DataModels.FullScaleQualifiedDouble(50e-3),
				new DataModels.FullScaleQualifiedDouble(100e-3),
				new DataModels.FullScaleQualifiedDouble(200e-3),
				new DataModels.FullScaleQualifiedDouble(500e-3),
				new DataModels.FullScaleQualifiedDouble(1.0),
				new DataModels.FullScaleQualifiedDouble(2.0),
				new DataModels.FullScaleQualifiedDouble(4.9895)
			);
		}
		/// <summary>
		/// Same layout as the Hv list except that MaxValue and the last typical entry are 4.98995.
		/// </summary>
		public class HcSmuPulseDelayTraits : PulseDelayTraits
		{
			public override double MaxValue
			{
				get
				{
					return 4.98995;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(0e-6),
				new DataModels.FullScaleQualifiedDouble(2e-6),
				new DataModels.FullScaleQualifiedDouble(6e-6),
				new DataModels.FullScaleQualifiedDouble(1e-5),
				new DataModels.FullScaleQualifiedDouble(2e-5),
				new DataModels.FullScaleQualifiedDouble(5e-5),
				new DataModels.FullScaleQualifiedDouble(1e-4),
				new DataModels.FullScaleQualifiedDouble(2e-4),
				new DataModels.FullScaleQualifiedDouble(5e-4),
				new DataModels.FullScaleQualifiedDouble(1e-3),
				new DataModels.FullScaleQualifiedDouble(2e-3),
				new DataModels.FullScaleQualifiedDouble(5e-3),
				new DataModels.FullScaleQualifiedDouble(10e-3),
				new DataModels.FullScaleQualifiedDouble(20e-3),
				new DataModels.FullScaleQualifiedDouble(50e-3),
				new DataModels.FullScaleQualifiedDouble(100e-3),
				new DataModels.FullScaleQualifiedDouble(200e-3),
				new DataModels.FullScaleQualifiedDouble(500e-3),
				new DataModels.FullScaleQualifiedDouble(1.0),
				new DataModels.FullScaleQualifiedDouble(2.0),
				new DataModels.FullScaleQualifiedDouble(4.98995)
			);
		}
		/// <summary>
		/// Same layout again, with MaxValue and the last typical entry at 4.98999; the Pf, Uhcu,
		/// Hvcu, Uhvu and two of the virtual instances share this class.
		/// </summary>
		public class PfSmuPulseDelayTraits : PulseDelayTraits
		{
			public override double MaxValue
			{
				get
				{
					return 4.98999;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(0e-6),
				new DataModels.FullScaleQualifiedDouble(2e-6),
				new DataModels.FullScaleQualifiedDouble(6e-6),
				new DataModels.FullScaleQualifiedDouble(1e-5),
				new DataModels.FullScaleQualifiedDouble(2e-5),
				new DataModels.FullScaleQualifiedDouble(5e-5),
				new DataModels.FullScaleQualifiedDouble(1e-4),
				new DataModels.FullScaleQualifiedDouble(2e-4),
				new DataModels.FullScaleQualifiedDouble(5e-4),
				new DataModels.FullScaleQualifiedDouble(1e-3),
				new DataModels.FullScaleQualifiedDouble(2e-3),
				new DataModels.FullScaleQualifiedDouble(5e-3),
				new DataModels.FullScaleQualifiedDouble(10e-3),
				new DataModels.FullScaleQualifiedDouble(20e-3),
				new DataModels.FullScaleQualifiedDouble(50e-3),
				new DataModels.FullScaleQualifiedDouble(100e-3),
				new DataModels.FullScaleQualifiedDouble(200e-3),
				new DataModels.FullScaleQualifiedDouble(500e-3),
				new DataModels.FullScaleQualifiedDouble(1.0),
				new DataModels.FullScaleQualifiedDouble(2.0),
				new DataModels.FullScaleQualifiedDouble(4.98999)
			);
		}
		/// <summary>
		/// Accepts any duration from 0 to double.MaxValue at zero resolution and offers no typical
		/// values; DefaultValue is still the inherited 1e-3.
		/// </summary>
		public class NullDurationTraits : DurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 0.0;
				}
			}
			public override double MaxValue
			{
				get
				{
					return double.MaxValue;
				}
			}
			public override double Resolution
			{
				get
				{
					return 0.0;
				}
			}

			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}

			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
			);
		}
		/// <summary>
		/// Derives straight from DurationTraits and sets its own 2e-6 Resolution, the same step
		/// DfSmuDurationTraits fixes for the other units.
		/// </summary>
		public class AfSmuDurationTraits : DurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 0.5e-3;
				}
			}
			public override double MaxValue
			{
				get
				{
					return 2.0;
				}
			}
			public override double Resolution
			{
				get
				{
					return 2e-6;
				}
			}

			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}

			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(0.5e-3),
				new DataModels.FullScaleQualifiedDouble(1e-3),
				new DataModels.FullScaleQualifiedDouble(2e-3),
				new DataModels.FullScaleQualifiedDouble(5e-3),
				new DataModels.FullScaleQualifiedDouble(10e-3),
				new DataModels.FullScaleQualifiedDouble(20e-3),
				new DataModels.FullScaleQualifiedDouble(50e-3),
				new DataModels.FullScaleQualifiedDouble(100e-3),
				new DataModels.FullScaleQualifiedDouble(200e-3),
				new DataModels.FullScaleQualifiedDouble(500e-3),
				new DataModels.FullScaleQualifiedDouble(1.0),
				new DataModels.FullScaleQualifiedDouble(2.0)
			);
		}
		/// <summary>
		/// Fixes Resolution at 2e-6, so the duration classes below only supply MinValue, MaxValue
		/// and their typical lists.
		/// </summary>
		public abstract class DfSmuDurationTraits : DurationTraits
		{
			public override double Resolution
			{
				get
				{
					return 2e-6;
				}
			}
		}
		public class HvSmuDurationTraits : DfSmuDurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 0.5e-3;
				}
			}
			public override double MaxValue
			{
				get
				{
					return 2.0;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(0.5e-3),
				new DataModels.FullScaleQualifiedDouble(1e-3),
				new DataModels.FullScaleQualifiedDouble(2e-3),
				new DataModels.FullScaleQualifiedDouble(5e-3),
				new DataModels.FullScaleQualifiedDouble(10e-3),
				new DataModels.FullScaleQualifiedDouble(20e-3),
				new DataModels.FullScaleQualifiedDouble(50e-3),
				new DataModels.FullScaleQualifiedDouble(100e-3),
				new DataModels.FullScaleQualifiedDouble(200e-3),
				new DataModels.FullScaleQualifiedDouble(500e-3),
				new DataModels.FullScaleQualifiedDouble(1.0),
				new DataModels.FullScaleQualifiedDouble(2.0)
			);
		}
		public class HcSmuDurationTraits : DfSmuDurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 50e-6;
				}
			}
			public override double MaxValue
			{
				get
				{
					return 2.0;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(50e-6),
				new DataModels.FullScaleQualifiedDouble(100e-6),
				new DataModels.FullScaleQualifiedDouble(200e-6),
				new DataModels.FullScaleQualifiedDouble(500e-6),
				new DataModels.FullScaleQualifiedDouble(1e-3),
				new DataModels.FullScaleQualifiedDouble(2e-3),
				new DataModels.FullScaleQualifiedDouble(5e-3),
				new DataModels.FullScaleQualifiedDouble(10e-3),
				new DataModels.FullScaleQualifiedDouble(20e-3),
				new DataModels.FullScaleQualifiedDouble(50e-3),
				new DataModels.FullScaleQualifiedDouble(100e-3),
				new DataModels.FullScaleQualifiedDouble(200e-3),
				new DataModels.FullScaleQualifiedDouble(500e-3),
				new DataModels.FullScaleQualifiedDouble(1.0),
				new DataModels.FullScaleQualifiedDouble(2.0)
			);
		}
		/// <summary>
		/// MaxValue is 1e-3 and not 2.0; the static instances pair this class with
		/// HcSmu20ARangeDutyCycleTraits, so short pulses also face a ratio limit.
		/// </summary>
		public class HcSmu20ARangeDurationTraits : DfSmuDurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 50e-6;
				}
			}
			public override double MaxValue
			{
				get
				{
					return 1e-3;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(50e-6),
				new DataModels.FullScaleQualifiedDouble(100e-6),
				new DataModels.FullScaleQualifiedDouble(200e-6),
				new DataModels.FullScaleQualifiedDouble(500e-6),
				new DataModels.FullScaleQualifiedDouble(1e-3)
			);
		}
		/// <summary>
		/// A 1 % ratio: the period must be at least 100 times the duration, so a 1e-3 s pulse needs
		/// a period of at least 0.1 s.
		/// </summary>
		public class HcSmu20ARangeDutyCycleTraits : DutyCycleTraits
		{
			public override double MaxValue
			{
				get
				{
					return 1.0 / 100;
				}
			}
		}
		/// <summary>
		/// Has the lowest MinValue of the HC and HV duration classes (10e-6), and its typical list
		/// runs from there to MaxValue 2.0.
		/// </summary>
		public class PfSmuDurationTraits : DfSmuDurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 10e-6;
				}
			}
			public override double MaxValue
			{
				get
				{
					return 2.0;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(10e-6),
				new DataModels.FullScaleQualifiedDouble(20e-6),
				new DataModels.FullScaleQualifiedDouble(50e-6),
				new DataModels.FullScaleQualifiedDouble(100e-6),
				new DataModels.FullScaleQualifiedDouble(200e-6),
				new DataModels.FullScaleQualifiedDouble(500e-6),
				new DataModels.FullScaleQualifiedDouble(1e-3),
				new DataModels.FullScaleQualifiedDouble(2e-3),
				new DataModels.FullScaleQualifiedDouble(5e-3),
				new DataModels.FullScaleQualifiedDouble(10e-3),
				new DataModels.FullScaleQualifiedDouble(20e-3),
				new DataModels.FullScaleQualifiedDouble(50e-3),
				new DataModels.FullScaleQualifiedDouble(100e-3),
				new DataModels.FullScaleQualifiedDouble(200e-3),
				new DataModels.FullScaleQualifiedDouble(500e-3),
				new DataModels.FullScaleQualifiedDouble(1.0),
				new DataModels.FullScaleQualifiedDouble(2.0)
			);
		}
		/// <summary>
		/// MaxValue 100e-3 equals DutyCycleTraits.DurationThreshold, so an in-range duration here
		/// never reaches the MinGapThreshold branch of TestDurationGapConformity.
		/// </summary>
		public class PfSmu1ARangeDurationTraits : DfSmuDurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 10e-6;
				}
			}
			public override double MaxValue
			{
				get
				{
					return 100e-3;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(10e-6),
				new DataModels.FullScaleQualifiedDouble(20e-6),
				new DataModels.FullScaleQualifiedDouble(50e-6),
				new DataModels.FullScaleQualifiedDouble(100e-6),
				new DataModels.FullScaleQualifiedDouble(200e-6),
				new DataModels.FullScaleQualifiedDouble(500e-6),
				new DataModels.FullScaleQualifiedDouble(1e-3),
				new DataModels.FullScaleQualifiedDouble(2e-3),
				new DataModels.FullScaleQualifiedDouble(5e-3),
				new DataModels.FullScaleQualifiedDouble(10e-3),
				new DataModels.FullScaleQualifiedDouble(20e-3),
				new DataModels.FullScaleQualifiedDouble(50e-3),
				new DataModels.FullScaleQualifiedDouble(100e-3)
			);
		}
		/// <summary>
		/// Limits pulses to 10e-6 through 1e-3 s; the instance that uses it also applies a 0.4 %
		/// duty cycle limit.
		/// </summary>
		public class Uhcu7500WRangeDurationTraits : DfSmuDurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 10e-6;
				}
			}
			public override double MaxValue
			{
				get
				{
					return 1e-3;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(10e-6),
				new DataModels.FullScaleQualifiedDouble(20e-6),
				new DataModels.FullScaleQualifiedDouble(50e-6),
				new DataModels.FullScaleQualifiedDouble(100e-6),
				new DataModels.FullScaleQualifiedDouble(200e-6),
				new DataModels.FullScaleQualifiedDouble(500e-6),
				new DataModels.FullScaleQualifiedDouble(1e-3)
			);
		}
		/// <summary>
		/// Limits pulses to 10e-6 through 0.5e-3 s; the instance that uses it pairs this with the
		/// 0.1 % duty cycle limit.
		/// </summary>
		public class Uhcu22500WRangeDurationTraits : DfSmuDurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 10e-6;
				}
			}
			public override double MaxValue
			{
				get
				{
					return 0.5e-3;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(10e-6),
				new DataModels.FullScaleQualifiedDouble(20e-6),
				new DataModels.FullScaleQualifiedDouble(50e-6),
				new DataModels.FullScaleQualifiedDouble(100e-6),
				new DataModels.FullScaleQualifiedDouble(200e-6),
				new DataModels.FullScaleQualifiedDouble(500e-6)
			);
		}
		/// <summary>
		/// Limits pulses to 10e-6 through 1e-3 s; the instance that uses it has no ratio limit,
		/// only the gap rules.
		/// </summary>
		public class Hvcu60r5WRangeDurationTraits : DfSmuDurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 10e-6;
				}
			}
			public override double MaxValue
			{
				get
				{
					return 1e-3;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(10e-6),
				new DataModels.FullScaleQualifiedDouble(20e-6),
				new DataModels.FullScaleQualifiedDouble(50e-6),
				new DataModels.FullScaleQualifiedDouble(100e-6),
				new DataModels.FullScaleQualifiedDouble(200e-6),
				new DataModels.FullScaleQualifiedDouble(500e-6),
				new DataModels.FullScaleQualifiedDouble(1e-3)
			);
		}
		/// <summary>
		/// Limits pulses to 10e-6 through 0.1e-3 s, with typical values only up to that maximum.
		/// </summary>
		public class Hvcu605WRangeDurationTraits : DfSmuDurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 10e-6;
				}
			}
			public override double MaxValue
			{
				get
				{
					return 0.1e-3;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(10e-6),
				new DataModels.FullScaleQualifiedDouble(20e-6),
				new DataModels.FullScaleQualifiedDouble(50e-6),
				new DataModels.FullScaleQualifiedDouble(100e-6)
			);
		}
		/// <summary>
		/// Same 10e-6 to 0.1e-3 s limits and typical values as the class above.
		/// </summary>
		public class Hvcu937r5WRangeDurationTraits : DfSmuDurationTraits
		{
			public override double MinValue
			{
				get
				{
					return 10e-6;
				}
			}
			public override double MaxValue
			{
				get
				{
					return 0.1e-3;
				}
			}
			public override DataModels.ISet<DataModels.IQualifiedDouble> TypicalValues
			{
				get
				{
					return Typicals;
				}
			}
			public static readonly DataModels.ISet<DataModels.IQualifiedDouble> Typicals = new DataModels.Set<DataModels.IQualifiedDouble>(
				new DataModels.FullScaleQualifiedDouble(10e-6),
				new DataModels.FullScaleQualifiedDouble(20e-6),
				new DataModels.FullScaleQualifiedDouble(50e-6),
				new DataModels.FullScaleQualifiedDouble(100e-6)
			);
		}
		/// <summary>
		/// A 5 % ratio: the period must be at least 20 times the duration, for example 0.1 s for a
		/// 5e-3 s pulse.
		/// </summary>
		public class PfSmu1ARangeDutyCycleTraits : DutyCycleTraits
		{
			public override double MaxValue
			{
				get
				{
					return 5.0 / 100;
				}
			}
		}
		/// <summary>
		/// A 0.4 % ratio (0.004): the period must be at least 250 times the duration, so a 1e-3 s
		/// pulse needs 0.25 s.
		/// </summary>
		public class Uhcu7500WRangeDutyCycleTraits : DutyCycleTraits
		{
			public override double MaxValue
			{
				get
				{
					return 0.4 / 100;
				}
			}
		}
		/// <summary>
		/// A 0.1 % ratio (0.001): the period must be at least 1000 times the duration, so a 0.5e-3
		/// s pulse needs 0.5 s.
		/// </summary>
		public class Uhcu22500WRangeDutyCycleTraits : DutyCycleTraits
		{
			public override double MaxValue
			{
				get
				{
					return 0.1 / 100;
				}
			}
		}

		/// <summary>
		/// Private: only the static fields below build instances, and none of them passes null, so
		/// no traits field is null.
		/// </summary>
		private SmuPulseTimingTraits(MeasurementDelayTraits measurementDelay, PulseDelayTraits pulseDelay, DurationTraits duration, DutyCycleTraits dutyCycle)
		{
			MeasurementDelay = measurementDelay;
			PulseDelay = pulseDelay;
			Duration = duration;
			DutyCycle = dutyCycle;
		}

		/// <summary>
		/// Each instance creates its own HoldTimeTraits and PeriodTraits, but those classes return
		/// constants, so every instance gives the same hold time and period limits.
		/// </summary>
		public readonly HoldTimeTraits HoldTime = new HoldTimeTraits();
		public readonly PeriodTraits Period = new PeriodTraits();
		public readonly MeasurementDelayTraits MeasurementDelay;
		public readonly PulseDelayTraits PulseDelay;
		public readonly DurationTraits Duration;
		public readonly DutyCycleTraits DutyCycle;

		/// <summary>
		/// Accepts any measurement delay, pulse delay and duration at zero resolution, and has no
		/// duty cycle ratio limit; the gap rules still apply.
		/// </summary>
		public static readonly SmuPulseTimingTraits Null = new SmuPulseTimingTraits(new NullMeasurementDelayTraits(), new NullPulseDelayTraits(), new NullDurationTraits(), new DutyCycleTraits());

		/// <summary>
		/// Pulse delay is limited to 0, and durations run 0.5e-3 to 2.0 s with no ratio limit.
		/// </summary>
		public static readonly SmuPulseTimingTraits AfSmu = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new AfSmuPulseDelayTraits(),
			new AfSmuDurationTraits(),
			new DutyCycleTraits());
		public static readonly SmuPulseTimingTraits HvSmu = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new HvSmuPulseDelayTraits(),
			new HvSmuDurationTraits(),
			new DutyCycleTraits());
		public static readonly SmuPulseTimingTraits HcSmu = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new HcSmuPulseDelayTraits(),
			new HcSmuDurationTraits(),
			new DutyCycleTraits());
		/// <summary>
		/// The only HC-based instances with a ratio limit are this one and the two-unit variant at
		/// 1001, both capping duration at 1e-3 s with a 1 % duty cycle.
		/// </summary>
		public static readonly SmuPulseTimingTraits HcSmu20ARange = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new HcSmuPulseDelayTraits(),
			new HcSmu20ARangeDurationTraits(),
			new HcSmu20ARangeDutyCycleTraits());
		/// <summary>
		/// Built from the same component classes as HcSmu but as a separate object, so callers can
		/// tell the two apart by reference.
		/// </summary>
		public static readonly SmuPulseTimingTraits N1265AGateControlHcSmu = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new HcSmuPulseDelayTraits(),
			new HcSmuDurationTraits(),
			new DutyCycleTraits());
		/// <summary>
		/// Combines HC pulse delay limits with the PfSmu1ARange duration range and its 5 % duty
		/// cycle limit.
		/// </summary>
		public static readonly SmuPulseTimingTraits N1265AGateControlHcSmu1ARange = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new HcSmuPulseDelayTraits(),
			new PfSmu1ARangeDurationTraits(),
			new PfSmu1ARangeDutyCycleTraits());
		/// <summary>
		/// Same component classes as HcSmu.
		/// </summary>
		public static readonly SmuPulseTimingTraits DualHcSmu = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new HcSmuPulseDelayTraits(),
			new HcSmuDurationTraits(),
			new DutyCycleTraits());
		/// <summary>
		/// Reuses the 20A-range duration and duty cycle classes, so it has the same 1e-3 s maximum
		/// and 1 % ratio as HcSmu20ARange.
		/// </summary>
		public static readonly SmuPulseTimingTraits DualHcSmu40ARange = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new HcSmuPulseDelayTraits(),
			new HcSmu20ARangeDurationTraits(),
			new HcSmu20ARangeDutyCycleTraits());
		/// <summary>
		/// Durations from 10e-6 to 2.0 s with no ratio limit.
		/// </summary>
		public static readonly SmuPulseTimingTraits PfSmu = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new PfSmuPulseDelayTraits(),
			new PfSmuDurationTraits(),
			new DutyCycleTraits());
		/// <summary>
		/// Narrows durations to at most 100e-3 s and adds the 5 % ratio limit.
		/// </summary>
		public static readonly SmuPulseTimingTraits PfSmu1ARange = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new PfSmuPulseDelayTraits(),
			new PfSmu1ARangeDurationTraits(),
			new PfSmu1ARangeDutyCycleTraits());
		/// <summary>
		/// The Uhcu and Hvcu instances all use PfSmuPulseDelayTraits and differ only in duration
		/// range and duty cycle.
		/// </summary>
		public static readonly SmuPulseTimingTraits Uhcu7500WRange = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new PfSmuPulseDelayTraits(),
			new Uhcu7500WRangeDurationTraits(),
			new Uhcu7500WRangeDutyCycleTraits());
		public static readonly SmuPulseTimingTraits Uhcu22500WRange = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new PfSmuPulseDelayTraits(),
			new Uhcu22500WRangeDurationTraits(),
			new Uhcu22500WRangeDutyCycleTraits());
		/// <summary>
		/// The three Hvcu instances use plain DutyCycleTraits, so TestDutyCycleConformity always
		/// passes for them and only the gap and range checks can fail.
		/// </summary>
		public static readonly SmuPulseTimingTraits Hvcu60r5WRange = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new PfSmuPulseDelayTraits(),
			new Hvcu60r5WRangeDurationTraits(),
			new DutyCycleTraits());
		public static readonly SmuPulseTimingTraits Hvcu605WRange = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new PfSmuPulseDelayTraits(),
			new Hvcu605WRangeDurationTraits(),
			new DutyCycleTraits());
		public static readonly SmuPulseTimingTraits Hvcu937r5WRange = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new PfSmuPulseDelayTraits(),
			new Hvcu937r5WRangeDurationTraits(),
			new DutyCycleTraits());
		/// <summary>
		/// Same component classes as PfSmu.
		/// </summary>
		public static readonly SmuPulseTimingTraits Uhvu = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new PfSmuPulseDelayTraits(),
			new PfSmuDurationTraits(),
			new DutyCycleTraits());
		/// <summary>
		/// Same component classes as AfSmu.
		/// </summary>
		public static readonly SmuPulseTimingTraits VirtualSmuTalroBex = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new AfSmuPulseDelayTraits(),
			new AfSmuDurationTraits(),
			new DutyCycleTraits());
		/// <summary>
		/// Same component classes as PfSmu.
		/// </summary>
		public static readonly SmuPulseTimingTraits VirtualSmuAgB1505A = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new PfSmuPulseDelayTraits(),
			new PfSmuDurationTraits(),
			new DutyCycleTraits());
		/// <summary>
		/// Same component classes as PfSmu.
		/// </summary>
		public static readonly SmuPulseTimingTraits VirtualSmu = new SmuPulseTimingTraits(
			new MeasurementDelayTraits(),
			new PfSmuPulseDelayTraits(),
			new PfSmuDurationTraits(),
			new DutyCycleTraits());

		/// <summary>
		/// Qualifies the hold time default of 0 at the 0.01 hold time resolution.
		/// </summary>
		public DataModels.IQualifiedDouble CreateDefaultHoldTime()
		{
			return Qualify(HoldTime.DefaultValue, HoldTime.Resolution);
		}
		public DataModels.IQualifiedDouble QualifyHoldTime(double value)
		{
			return Qualify(value, HoldTime.Resolution);
		}

		/// <summary>
		/// Unlike the other defaults, this returns the auto alias from PeriodTraits and not a plain
		/// Qualify result.
		/// </summary>
		public DataModels.IQualifiedDouble CreateDefaultPeriod()
		{
			return Period.CreateAutoPeriod();
		}
		public DataModels.IQualifiedDouble QualifyPeriod(double value)
		{
			return Qualify(value, Period.Resolution);
		}

		/// <summary>
		/// Returns the auto alias; its adjacent value is MeasurementDelay.MinValue, 0.0 on the Null
		/// instance and 2e-6 elsewhere.
		/// </summary>
		public DataModels.IQualifiedDouble CreateDefaultMeasurementDelay()
		{
			return MeasurementDelay.CreateAutoMeasurementDelay();
		}
		public DataModels.IQualifiedDouble QualifyMeasurementDelay(double value)
		{
			return Qualify(value, MeasurementDelay.Resolution);
		}

		/// <summary>
		/// Pulse delay defaults to 0 for every PulseDelayTraits subclass.
		/// </summary>
		public DataModels.IQualifiedDouble CreateDefaultPulseDelay()
		{
			return Qualify(PulseDelay.DefaultValue, PulseDelay.Resolution);
		}
		public DataModels.IQualifiedDouble QualifyPulseDelay(double value)
		{
			return Qualify(value, PulseDelay.Resolution);
		}

		/// <summary>
		/// Always 1e-3 through the non-virtual DurationTraits.DefaultValue.
		/// </summary>
		public DataModels.IQualifiedDouble CreateDefaultDuration()
		{
			return Qualify(Duration.DefaultValue, Duration.Resolution);
		}
		public DataModels.IQualifiedDouble QualifyDuration(double value)
		{
			return Qualify(value, Duration.Resolution);
		}

		/// <summary>
		/// Returns true at once for the auto period 0 or when there is no ratio limit. Otherwise
		/// the period is taken to the period grid and then to the duration grid, so it is compared
		/// on the same grid as the minimum period. Example with the 1 % limit: duration 1e-3 gives
		/// a minimum of 1e-3 / 0.01 = 0.1, so 0.05 fails and 0.2 passes.
		/// </summary>
		public bool TestDutyCycleConformity(double duration, double period)
		{
			if (period == 0 || double.IsNaN(DutyCycle.MaxValue))
				return true;
			duration = Qualify(duration, Duration.Resolution).Value;
			period = Qualify(Qualify(period, Period.Resolution).Value, Duration.Resolution).Value;
			var minPeriod = Qualify(duration / DutyCycle.MaxValue, Duration.Resolution).Value;
			return period >= minPeriod;
		}
		/// <summary>
		/// Checks that the off time (period minus duration) meets the gap rule chosen by the
		/// duration alone, and that the duration lies within the Duration limits; period 0 returns
		/// true without either check. Example: duration 1e-3, period 3e-3 gives gap 2e-3, equal to
		/// MinGapSubthreshold, so it passes if 1e-3 is in range.
		/// </summary>
		public bool TestDurationGapConformity(double duration, double period)
		{
			if (period == 0)
				return true;
			duration = Qualify(duration, Duration.Resolution).Value;
			period = Qualify(period, Period.Resolution).Value;

			var durThreThre = Qualify(DutyCycle.DurationThreshold, Duration.Resolution).Value;
			var gapNorm = Qualify(period - duration, Duration.Resolution).Value;
			// The threshold comparison uses the quantized duration, so a duration exactly at
			// DurationThreshold takes the smaller 2e-3 gap.
			var gapMin = Qualify(duration <= durThreThre ? DutyCycle.MinGapSubthreshold : DutyCycle.MinGapThreshold, Duration.Resolution).Value;

			var durMin = Qualify(Duration.MinValue, Duration.Resolution).Value;
			var durMax = Qualify(Duration.MaxValue, Duration.Resolution).Value;
			return gapNorm >= gapMin && duration >= durMin && duration <= durMax;
		}
		/// <summary>
		/// The same range check as the tail of TestDurationGapConformity, with the limits also
		/// quantized so that a value on the grid compares equal to its bound.
		/// </summary>
		public bool TestDuration(double duration)
		{
			duration = Qualify(duration, Duration.Resolution).Value;
			var durMin = Qualify(Duration.MinValue, Duration.Resolution).Value;
			var durMax = Qualify(Duration.MaxValue, Duration.Resolution).Value;
			return duration >= durMin && duration <= durMax;
		}

		/// <summary>
		/// Largest measurement delay that fits: period minus aperture minus MinGapSubthreshold,
		/// whatever the pulse length. Example: period 0.01, aperture 0.002 gives 0.01 - 0.002 -
		/// 0.002 = 0.006. A short period can yield a negative result, which is returned as is.
		/// </summary>
		public DataModels.IQualifiedDouble GetMaxMeasurementDelay(double aperture, double period)
		{
			period = Qualify(period, Period.Resolution).Value;
			return Qualify(period - aperture - DutyCycle.MinGapSubthreshold, MeasurementDelay.Resolution);
		}
		/// <summary>
		/// Auto measurement delay places the aperture so it ends at the end of the pulse: pulse
		/// delay plus duration minus aperture. Example: 0 + 1e-3 - 2e-3 = -1e-3 is negative, so a
		/// NaN-valued result is returned in its place.
		/// </summary>
		public DataModels.IQualifiedDouble GetAutoMeasurementDelay(double pulseDelay, double duration, double aperture)
		{
			pulseDelay = Qualify(pulseDelay, PulseDelay.Resolution).Value;
			duration = Qualify(duration, Duration.Resolution).Value;
			var ret = Qualify(pulseDelay + duration - aperture, MeasurementDelay.Resolution);
			// Written as !(x < 0) so that zero and a NaN that came in with the inputs both return
			// the computed result.
			if (!(ret.Value < 0.0))
				return ret;
			return Qualify(double.NaN, MeasurementDelay.Resolution);
		}

		/// <summary>
		/// Convenience overload that drops the minimum period the full overload reports.
		/// </summary>
		public DataModels.IQualifiedDouble GetMaxPulseDelay(double duration, double period)
		{
			double minPeriod;
			return GetMaxPulseDelay(duration, period, out minPeriod);
		}
		/// <summary>
		/// First assumes the pulse ends within DurationThreshold and uses the small gap. If the
		/// resulting delay plus duration crosses the threshold, it repeats with the large gap.
		/// minPeriod reports whichever branch returned. Example: duration 0.05, period 0.2: first
		/// minPeriod 0.052 and delay 0.148, but 0.198 &gt; 0.1, so the second pass gives minPeriod
		/// 0.06 and delay 0.14.
		/// </summary>
		public DataModels.IQualifiedDouble GetMaxPulseDelay(double duration, double period, out double minPeriod)
		{
			duration = Qualify(duration, Duration.Resolution).Value;
			var minGap = Qualify(DutyCycle.MinGapSubthreshold, Duration.Resolution).Value;
			var min = Qualify(duration + minGap, PulseDelay.Resolution).Value;
			minPeriod = Qualify(min, Period.Resolution).Value;
			// If reading the period-grid value back on the pulse delay grid falls below min, move
			// up one period step so minPeriod never undercuts duration plus gap.
			if (Qualify(minPeriod, PulseDelay.Resolution).Value < min)
				minPeriod = Qualify(min + Period.Resolution, Period.Resolution).Value;
			var delay1 = Qualify(period - minPeriod, PulseDelay.Resolution);

			var dur = Qualify(delay1.Value + duration, delay1.Resolution);
			var th = Qualify(DutyCycle.DurationThreshold, delay1.Resolution);
			// Compared including the candidate delay: for duration 1e-3 and period 0.02, delay
			// 0.017 plus 1e-3 is 0.018, within 0.1, so delay1 is returned.
			if (dur.Value <= th.Value)
			{
				return delay1;
			}
			var thin = Qualify(DutyCycle.MinGapThreshold, Duration.Resolution).Value;
			var min2 = Qualify(duration + thin, PulseDelay.Resolution).Value;
			minPeriod = Qualify(min2, Period.Resolution).Value;
			if (Qualify(minPeriod, PulseDelay.Resolution).Value < min2)
				minPeriod = Qualify(min2 + Period.Resolution, Period.Resolution).Value;
			var delay2 = Qualify(period - minPeriod, PulseDelay.Resolution);
			return delay2;
		}
		/// <summary>
		/// Takes the largest of three lower bounds: pulse delay plus duration plus the required
		/// gap, PeriodTraits.MinValue (0.005), and, when a ratio limit exists, duration divided by
		/// it. Example with the 1 % limit: delay 0, duration 1e-3 gives max(3e-3, 0.005, 0.1) =
		/// 0.1; with no limit the result is 0.005.
		/// </summary>
		public DataModels.IQualifiedDouble GetMinPeriod(double pulseDelay, double duration)
		{
			pulseDelay = Qualify(pulseDelay, PulseDelay.Resolution).Value;
			duration = Qualify(duration, Duration.Resolution).Value;
			// The sum is kept at the finer of the two resolutions so that neither input loses
			// precision before the threshold test.
			var sum = Qualify(pulseDelay + duration, Math.Min(PulseDelay.Resolution, Duration.Resolution));
			var threshold = Qualify(DutyCycle.DurationThreshold, sum.Resolution).Value;
			// The threshold is tested on pulse delay plus duration, not on duration alone: delay
			// 0.05 and duration 0.1 sum to 0.15, above 0.1, so the 10e-3 gap applies and the gap
			// bound is 0.16.
			var gapMin = Qualify(sum.Value <= threshold ? DutyCycle.MinGapSubthreshold : DutyCycle.MinGapThreshold, Duration.Resolution).Value;
			var norm = Qualify(double.IsNaN(DutyCycle.MaxValue) ? Math.Max(sum.Value + gapMin, Period.MinValue) : Math.Max(duration / DutyCycle.MaxValue, Math.Max(sum.Value + gapMin, Period.MinValue)), sum.Resolution);
			var ret = Qualify(norm.Value, Period.Resolution);
			// If moving to the period grid left the value below norm, add one period step so the
			// returned minimum period is never shorter than required.
			if (Qualify(ret.Value, norm.Resolution).Value < norm.Value)
				return Qualify(norm.Value + Period.Resolution, Period.Resolution);
			return ret;
		}


		/// <summary>
		/// Every method here wraps values through this helper: the given resolution, int.MaxValue
		/// and a ValidValidityQualifier, so results carry no invalid flag even when the value is
		/// NaN or out of range.
		/// </summary>
		private static DataModels.IQualifiedDouble Qualify(double value, double resolution)
		{
			return new DataModels.QualifiedDouble(value, int.MaxValue, resolution, new DataModels.ValidValidityQualifier());
		}
	}
}
