/*
 * Describes each fixed voltage range as a shared instance that exposes its full-scale magnitude,
 * nominal value and resolution. An abstract base declares the three read-only values and holds one
 * static readonly instance per range. Each small subclass returns constants, so callers pick a
 * range through the static fields and read its numbers without creating objects. There are two
 * families: plain ranges from 500 mV to 200 V, and 1ppm ranges from 200 mV to 20 kV.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
	/// <summary>
	/// Subclasses hold no state, so one instance per range is enough, and the protected constructor
	/// keeps creation inside derived types.
	/// </summary>
	public abstract class SmuVsRange {
		#region Implementation Stuff
		protected SmuVsRange() {
		}
		#endregion

		#region Public Members
		/// <summary>
		/// In every subclass here, AbsMaxValue and NominalValue return the same number, so code
		/// reading either one gets the range's full scale.
		/// </summary>
		public abstract double AbsMaxValue { get; }
		public abstract double NominalValue { get; }
		/// <summary>
		/// Within each family, resolution is a fixed fraction of the nominal value. In the plain
		/// family every class gives nominal / resolution = 20000, for example 2.0 / 1.0E-4 = 20000.
		/// </summary>
		public abstract double Resolution { get; }
		#endregion

		#region Nominal Casting
		/// <summary>
		/// Static readonly initializers run before the first use of these fields, so each instance
		/// exists whenever it is read. The 1ppm family has no 5 V entry, and the plain family has
		/// no 500 V entry.
		/// </summary>
		public static readonly SmuVsRange Vs500mV = new SmuVs500mVRange();
		public static readonly SmuVsRange Vs2V = new SmuVs2VRange();
		public static readonly SmuVsRange Vs5V = new SmuVs5VRange();
		public static readonly SmuVsRange Vs20V = new SmuVs20VRange();
		public static readonly SmuVsRange Vs40V = new SmuVs40VRange();
		public static readonly SmuVsRange Vs100V = new SmuVs100VRange();
		public static readonly SmuVsRange Vs200V = new SmuVs200VRange();
		/// <summary>
		/// The 1ppm entries divide the nominal value by one million to get the resolution, for
		/// example 2.0E-1 gives 2.0E-7, up to and including 10 kV.
		/// </summary>
		public static readonly SmuVsRange Vs200mV1ppm = new SmuVs200mVRange1ppm();
		public static readonly SmuVsRange Vs2V1ppm = new SmuVs2VRange1ppm();
		public static readonly SmuVsRange Vs20V1ppm = new SmuVs20VRange1ppm();
		public static readonly SmuVsRange Vs40V1ppm = new SmuVs40VRange1ppm();
		public static readonly SmuVsRange Vs100V1ppm = new SmuVs100VRange1ppm();
		public static readonly SmuVsRange Vs200V1ppm = new SmuVs200VRange1ppm();
		public static readonly SmuVsRange Vs500V1ppm = new SmuVs500VRange1ppm();
		public static readonly SmuVsRange Vs1500V1ppm = new SmuVs1500VRange1ppm();
        public static readonly SmuVsRange Vs3kV1ppm = new SmuVs3kVRange1ppm();
		public static readonly SmuVsRange Vs10kV1ppm = new SmuVs10kVRange1ppm();
		public static readonly SmuVsRange Vs20kV1ppm = new SmuVs20kVRange1ppm();
		#endregion
	}

	/// <summary>
	/// Plain 500 mV range: 0.5 / 2.5E-5 = 20000 resolution steps across the nominal value.
	/// </summary>
	public class SmuVs500mVRange : SmuVsRange {
		public override double AbsMaxValue { get { return 5.0E-1; } }
		public override double NominalValue { get { return 5.0E-1; } }
		public override double Resolution { get { return 2.5E-5; } }
	}

	public class SmuVs2VRange : SmuVsRange {
		public override double AbsMaxValue { get { return 2.0; } }
		public override double NominalValue { get { return 2.0; } }
		public override double Resolution { get { return 1.0E-4; } }
	}

	public class SmuVs5VRange : SmuVsRange {
		public override double AbsMaxValue { get { return 5.0; } }
		public override double NominalValue { get { return 5.0; } }
		public override double Resolution { get { return 2.5E-4; } }
	}

	public class SmuVs20VRange : SmuVsRange {
		public override double AbsMaxValue { get { return 2.0E+1; } }
		public override double NominalValue { get { return 2.0E+1; } }
		public override double Resolution { get { return 1.0E-3; } }
	}

	public class SmuVs40VRange : SmuVsRange {
		public override double AbsMaxValue { get { return 4.0E+1; } }
		public override double NominalValue { get { return 4.0E+1; } }
		public override double Resolution { get { return 2.0E-3; } }
	}

	public class SmuVs100VRange : SmuVsRange {
		public override double AbsMaxValue { get { return 1.0E+2; } }
		public override double NominalValue { get { return 1.0E+2; } }
		public override double Resolution { get { return 5.0E-3; } }
	}

	public class SmuVs200VRange : SmuVsRange {
		public override double AbsMaxValue { get { return 2.0E+2; } }
		public override double NominalValue { get { return 2.0E+2; } }
		public override double Resolution { get { return 1.0E-2; } }
	}

    /// <summary>
    /// This is the smallest 1ppm range: 2.0E-1 / 2.0E-7 = 1,000,000 steps, fifty times the plain
    /// family's count.
    /// </summary>
    public class SmuVs200mVRange1ppm : SmuVsRange {
        public override double AbsMaxValue { get { return 2.0E-1; } }
        public override double NominalValue { get { return 2.0E-1; } }
        public override double Resolution { get { return 2.0E-7; } }
    }

    public class SmuVs2VRange1ppm : SmuVsRange {
        public override double AbsMaxValue { get { return 2.0; } }
        public override double NominalValue { get { return 2.0; } }
        public override double Resolution { get { return 2.0E-6; } }
    }

    public class SmuVs20VRange1ppm : SmuVsRange {
        public override double AbsMaxValue { get { return 2.0E+1; } }
        public override double NominalValue { get { return 2.0E+1; } }
        public override double Resolution { get { return 2.0E-5; } }
    }

    public class SmuVs40VRange1ppm : SmuVsRange {
        public override double AbsMaxValue { get { return 4.0E+1; } }
        public override double NominalValue { get { return 4.0E+1; } }
        public override double Resolution { get {return 4.0E-5; } }
    }

    public class SmuVs100VRange1ppm : SmuVsRange {
        public override double AbsMaxValue { get { return 1.0E+2; } }
        public override double NominalValue { get { return 1.0E+2; } }
        public override double Resolution { get { return 1.0E-4; } }
    }

    public class SmuVs200VRange1ppm : SmuVsRange {
        public override double AbsMaxValue { get { return 2.0E+2; } }
        public override double NominalValue { get { return 2.0E+2; } }
        public override double Resolution { get { return 2.0E-4; } }
    }

    public class SmuVs500VRange1ppm : SmuVsRange {
        public override double AbsMaxValue { get { return 5.0E+2; } }
        public override double NominalValue { get { return 5.0E+2; } }
        public override double Resolution { get { return 5.0E-4; } }
    }

    /// <summary>
    /// The 1500 V range keeps the one-million ratio: 1.5E+3 / 1.5E-3 = 1,000,000.
    /// </summary>
    public class SmuVs1500VRange1ppm : SmuVsRange {
        public override double AbsMaxValue { get { return 1.5E+3; } }
        public override double NominalValue { get { return 1.5E+3; } }
        public override double Resolution { get { return 1.5E-3; } }
    }

    public class SmuVs3kVRange1ppm : SmuVsRange {
        public override double AbsMaxValue { get { return 3.0E+3; } }
        public override double NominalValue { get { return 3.0E+3; } }
        public override double Resolution { get { return 3.0E-3; } }
    }

    /// <summary>
    /// The 10 kV and 20 kV classes share a resolution of 1.0E-2. As a result, the 20 kV range spans
    /// 2,000,000 steps instead of the one million kept by the other 1ppm classes.
    /// </summary>
    public class SmuVs10kVRange1ppm : SmuVsRange {
        public override double AbsMaxValue { get { return 1.0E+4; } }
        public override double NominalValue { get { return 1.0E+4; } }
        public override double Resolution { get { return 1.0E-2; } }
    }

    public class SmuVs20kVRange1ppm : SmuVsRange {
        public override double AbsMaxValue { get { return 2.0E+4; } }
        public override double NominalValue { get { return 2.0E+4; } }
        public override double Resolution { get { return 1.0E-2; } }
    }
}
