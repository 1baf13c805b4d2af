/*
 * Defines seven sampling modes, one linear and six logarithmic, each a singleton subclass that
 * supplies a name, a maximum point count, an integer value and a duration formula. The static
 * constructor creates the singletons once and wraps them in a SmuSamplingModeSet. FindInSet maps a
 * name back to a singleton through ToString, which returns Name, and Decode maps an integer back
 * through the inherited Code. Durations come from CalcProduct for the linear mode and from
 * CalcPowerOf10 for the logarithmic modes, which differ only in their points-per-decade argument.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Each mode class carries its own XmlRoot, so XmlSerializer writes a distinct root element
	/// name under the shared namespace.
	/// </summary>
	[XmlRoot("SmuSamplingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class SmuSamplingMode : MbrIntegralAsciiCommandParameter, ISmuSamplingMode
	{
		public static readonly SmuSamplingMode Linear;

		public static readonly SmuSamplingMode Log10;

		public static readonly SmuSamplingMode Log25;

		public static readonly SmuSamplingMode Log50;

		public static readonly SmuSamplingMode Log100;

		public static readonly SmuSamplingMode Log250;

		public static readonly SmuSamplingMode Log500;


		public static readonly SmuSamplingModeSet Set;


		public abstract string Name { get; }


		public abstract int MaxNos { get; }


		/// <summary>
		/// The array order fixes the order in which the set receives the modes, with Linear first
		/// and Log500 last.
		/// </summary>
		static SmuSamplingMode()
		{
			SmuSamplingMode[] modes = new SmuSamplingMode[7];

			modes[0] = Linear = new LinearSmuSamplingMode();
			modes[1] = Log10 = new Log10SmuSamplingMode();
			modes[2] = Log25 = new Log25SmuSamplingMode();
			modes[3] = Log50 = new Log50SmuSamplingMode();
			modes[4] = Log100 = new Log100SmuSamplingMode();
			modes[5] = Log250 = new Log250SmuSamplingMode();
			modes[6] = Log500 = new Log500SmuSamplingMode();

			Set = new SmuSamplingModeSet(modes);
		}


		/// <summary>
		/// Matches on Name because ToString returns it, so FindInSet("LOG25") returns Log25; the
		/// comparison is case-sensitive, and a miss returns null.
		/// </summary>
		public static SmuSamplingMode FindInSet(string value)
		{
			for (int i = 0; i < Set.Count; i++)
			{
				if (Set[i].ToString() == value)
				{
					return Set[i];
				}
			}

			return null;
		}


		/// <summary>
		/// Unlike FindInSet, an integer that matches no mode throws ArgumentException instead of
		/// returning null.
		/// </summary>
		public static SmuSamplingMode Decode(int code)
		{
			for (int i = 0; i < Set.Count; i++)
			{
				if (Set[i].Code == code)
				{
					return Set[i];
				}
			}

			throw new ArgumentException();
		}


		public string Description
		{
			get
			{
				return string.Empty;
			}
		}
		public string Tag
		{
			get
			{
				return null;
			}
		}


		/// <summary>
		/// Every mode accepts at least one point, while each subclass sets its own upper limit
		/// through MaxNos.
		/// </summary>
		public int MinNos
		{
			get
			{
				return 1;
			}
		}
		/// <summary>
		/// Returns the time from the first point to the last of nos points, given the base
		/// interval; each subclass chooses how the points are spaced.
		/// </summary>
		public abstract double CalcDuration(double interval, int nos);


		/// <summary>
		/// Returns the instance itself, so a clone is the same shared singleton and reference
		/// comparisons against fields such as Linear still hold.
		/// </summary>
		public object Clone()
		{
			return this;
		}
		public override string ToString()
		{
			return Name;
		}


		/// <summary>
		/// nos points leave nos - 1 gaps, so interval 0.5 with 5 points gives 2.0, 1 point gives 0
		/// and 0 points gives -interval.
		/// </summary>
		protected static double CalcProduct(double interval, int nos)
		{
			return interval * (nos - 1);
		}
		/// <summary>
		/// Aims point i at interval × 10^((i-1)/nosPerDecade) but never advances by less than
		/// interval; once that target is at least one interval ahead, ret lands exactly on it. With
		/// interval 1, nosPerDecade 10 and nos 4, the targets 1.26 and 1.58 are too close, so ret
		/// goes 1, 2, 3 and the method returns 3.
		/// </summary>
		protected static double CalcPowerOf10(double interval, int nos, double nosPerDecade)
		{
			// Fewer than two points span no time, so the duration is 0.
			if (nos < 2)
			{
				return 0;
			}
			else
			{
				// The second point always comes one interval after the first, and the loop then
				// adds points 3 through nos.
				double ret = interval;

				for (int i = 2; i < nos; i++)
				{
					double diff = interval * Math.Pow(10, ((double)i - 1) / nosPerDecade) - ret;

					ret += diff < interval ? interval : diff;
				}

				return ret;
			}
		}
	}


	[XmlRoot("LinearSmuSamplingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class LinearSmuSamplingMode : SmuSamplingMode
	{
		public override string Name
		{
			get
			{
				return "LINEAR";
			}
		}
		public override int MaxNos
		{
			get
			{
				return 100001;
			}
		}
		public override double CalcDuration(double interval, int nos)
		{
			return CalcProduct(interval, nos);
		}
		/// <summary>
		/// Each subclass returns a distinct Value, from 1 here to 7 for Log500.
		/// </summary>
		protected override int Value
		{
			get
			{
				return 1;
			}
		}
	}


	[XmlRoot("Log10SmuSamplingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Log10SmuSamplingMode : SmuSamplingMode
	{
		public override string Name
		{
			get
			{
				return "LOG10";
			}
		}
		/// <summary>
		/// For the logarithmic modes MaxNos equals 11 × points per decade + 1, giving 111 for 10
		/// per decade here and 5501 for 500 in Log500.
		/// </summary>
		public override int MaxNos
		{
			get
			{
				return 111;
			}
		}
		public override double CalcDuration(double interval, int nos)
		{
			return CalcPowerOf10(interval, nos, 10);
		}
		protected override int Value
		{
			get
			{
				return 2;
			}
		}
	}


	[XmlRoot("Log25SmuSamplingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Log25SmuSamplingMode : SmuSamplingMode
	{
		public override string Name
		{
			get
			{
				return "LOG25";
			}
		}
		public override int MaxNos
		{
			get
			{
				return 276;
			}
		}
		public override double CalcDuration(double interval, int nos)
		{
			return CalcPowerOf10(interval, nos, 25);
		}
		protected override int Value
		{
			get
			{
				return 3;
			}
		}
	}


	[XmlRoot("Log50SmuSamplingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Log50SmuSamplingMode : SmuSamplingMode
	{
		public override string Name
		{
			get
			{
				return "LOG50";
			}
		}
		public override int MaxNos
		{
			get
			{
				return 551;
			}
		}
		public override double CalcDuration(double interval, int nos)
		{
			return CalcPowerOf10(interval, nos, 50);
		}
		protected override int Value
		{
			get
			{
				return 4;
			}
		}
	}


	[XmlRoot("Log100SmuSamplingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Log100SmuSamplingMode : SmuSamplingMode
	{
		public override string Name
		{
			get
			{
				return "LOG100";
			}
		}
		public override int MaxNos
		{
			get
			{
				return 1101;
			}
		}
		public override double CalcDuration(double interval, int nos)
		{
			return CalcPowerOf10(interval, nos, 100);
		}
		protected override int Value
		{
			get
			{
				return 5;
			}
		}
	}


	[XmlRoot("Log250SmuSamplingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Log250SmuSamplingMode : SmuSamplingMode
	{
		public override string Name
		{
			get
			{
				return "LOG250";
			}
		}
		public override int MaxNos
		{
			get
			{
				return 2751;
			}
		}
		public override double CalcDuration(double interval, int nos)
		{
			return CalcPowerOf10(interval, nos, 250);
		}
		protected override int Value
		{
			get
			{
				return 6;
			}
		}
	}


	[XmlRoot("Log500SmuSamplingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Log500SmuSamplingMode : SmuSamplingMode
	{
		public override string Name
		{
			get
			{
				return "LOG500";
			}
		}
		public override int MaxNos
		{
			get
			{
				return 5501;
			}
		}
		public override double CalcDuration(double interval, int nos)
		{
			return CalcPowerOf10(interval, nos, 500);
		}
		protected override int Value
		{
			get
			{
				return 7;
			}
		}
	}



	/// <summary>
	/// Typed wrapper over MbrDescriptorSet that hands its elements back as SmuSamplingMode.
	/// </summary>
	public class SmuSamplingModeSet : MbrDescriptorSet, ISmuSamplingModeSet
	{
		public SmuSamplingModeSet(params SmuSamplingMode[] modes)
			: base(modes)
		{
		}


		/// <summary>
		/// The explicit interface indexer delegates to the typed indexer, so both views return the
		/// same object.
		/// </summary>
		ISmuSamplingMode ISmuSamplingModeSet.this[int index]
		{
			get
			{
				return this[index];
			}
		}
		/// <summary>
		/// Hides the base indexer with new and casts, so callers get SmuSamplingMode without
		/// casting themselves.
		/// </summary>
		public new SmuSamplingMode this[int index]
		{
			get
			{
				return (SmuSamplingMode)base[index];
			}
		}
	}
}
