/*
 * Describes each current range as a singleton that carries three constants: the largest absolute
 * value it accepts, its nominal full scale, and its smallest step. The abstract base holds one
 * static readonly instance per concrete subclass, created in textual order when the type is
 * initialized. The subclasses hold no state. In the standard family the maximum is 1.15 times
 * nominal and the step is 5E-5 of nominal. The 1ppm-named ranges use a step of 1E-6 of nominal.
 * Names ending in Max, or carrying a current limit, replace the 1.15 headroom with another
 * maximum.
 */
using Agilent.B1500.DataModels;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
	using IAsciiCommandParameterInterface = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.IAsciiCommandParameter;

	/// <summary>
	/// Nothing in the base ties the three values together. Each subclass states them directly, so a
	/// new range has to keep its family's ratios by itself.
	/// </summary>
	public abstract class SmuIsRange {
		
		/// <summary>
		/// Standard ranges from 1 pA to 100 mA, each a factor of ten above the last, all with 1.15
		/// times headroom: 1 pA allows up to 1.15E-12, and 100 mA up to 1.15E-1.
		/// </summary>
		public static readonly SmuIsRange Is1pA   = new SmuIs1pARange();
		public static readonly SmuIsRange Is10pA  = new SmuIs10pARange();
		public static readonly SmuIsRange Is100pA = new SmuIs100pARange();
		public static readonly SmuIsRange Is1nA   = new SmuIs1nARange();
		public static readonly SmuIsRange Is10nA  = new SmuIs10nARange();
		public static readonly SmuIsRange Is100nA = new SmuIs100nARange();
		public static readonly SmuIsRange Is1uA   = new SmuIs1uARange();
		public static readonly SmuIsRange Is10uA  = new SmuIs10uARange();
		public static readonly SmuIsRange Is100uA = new SmuIs100uARange();
		public static readonly SmuIsRange Is1mA   = new SmuIs1mARange();
		public static readonly SmuIsRange Is10mA  = new SmuIs10mARange();
		public static readonly SmuIsRange Is100mA = new SmuIs100mARange();
		/// <summary>
		/// These two Max ranges set AbsMaxValue equal to the nominal value, with no 1.15 headroom,
		/// but keep the 5E-5 step ratio: 100 mA gives a 1E-1 maximum and a 5E-6 step.
		/// </summary>
		public static readonly SmuIsRange Is100mAMax = new SmuIs100mAMaxRange();
		public static readonly SmuIsRange Is1AMax    = new SmuIs1AMaxRange();
		
		/// <summary>
		/// Ranges whose step is one millionth of nominal, so 1 nA resolves to 1E-15 instead of the
		/// 5E-14 of Is1nA. This family starts at 1 nA, not 1 pA.
		/// </summary>
		public static readonly SmuIsRange Is1nA1ppm   = new SmuIs1nARange1ppm();
		public static readonly SmuIsRange Is10nA1ppm  = new SmuIs10nARange1ppm();
		public static readonly SmuIsRange Is100nA1ppm = new SmuIs100nARange1ppm();
		public static readonly SmuIsRange Is1uA1ppm   = new SmuIs1uARange1ppm();
		public static readonly SmuIsRange Is10uA1ppm  = new SmuIs10uARange1ppm();
		public static readonly SmuIsRange Is100uA1ppm = new SmuIs100uARange1ppm();
		public static readonly SmuIsRange Is1mA1ppm   = new SmuIs1mARange1ppm();
		/// <summary>
		/// The two 10 mA entries share nominal and resolution and differ only in AbsMaxValue: 8E-3
		/// for the 8mAMax one, 1.15E-2 for the other.
		/// </summary>
		public static readonly SmuIsRange Is10mA1ppm8mAMax  = new SmuIs10mARange1ppm8mAMax();
		public static readonly SmuIsRange Is10mA1ppm        = new SmuIs10mARange1ppm();
		/// <summary>
		/// The 100 mA 1ppm family has four maxima over the same 1E-1 nominal and 1E-7 step:
		/// 1.15E-1, 1.0E-1, 2.0E-2 and 1.10E-1. Choosing an instance by nominal value alone would
		/// therefore be ambiguous.
		/// </summary>
		public static readonly SmuIsRange Is100mA1ppm       = new SmuIs100mARange1ppm();
		public static readonly SmuIsRange Is100mAMax1ppm       = new SmuIs100mAMaxRange1ppm();
		public static readonly SmuIsRange Is100mA1ppm20mAMax  = new SmuIs100mARange1ppm20mAMax();
		public static readonly SmuIsRange Is100mA1ppm110mAMax = new SmuIs100mARange1ppm110mAMax();
		/// <summary>
		/// From 1 A upward the 1ppm entries are mostly Max ranges, where AbsMaxValue equals
		/// nominal. The two exceptions allow 1.1 A on the 1 A range and 2.5 A on the 2 A range.
		/// </summary>
		public static readonly SmuIsRange Is1AMax1ppm      = new SmuIs1AMaxRange1ppm();
		public static readonly SmuIsRange Is1A1ppm1100mAMax = new SmuIs1ARange1ppm1100mAMax();
		public static readonly SmuIsRange Is2AMax1ppm         = new SmuIs2AMaxRange1ppm();
		public static readonly SmuIsRange Is2A1ppm2500mAMax   = new SmuIs2ARange1ppm2500mAMax();
		public static readonly SmuIsRange Is20AMax1ppm        = new SmuIs20AMaxRange1ppm();
		public static readonly SmuIsRange Is40AMax1ppm        = new SmuIs40AMaxRange1ppm();
		public static readonly SmuIsRange Is500AMax1ppm       = new SmuIs500AMaxRange1ppm();
		public static readonly SmuIsRange Is2000AMax1ppm      = new SmuIs2000AMaxRange1ppm();		
		
		/// <summary>
		/// The largest magnitude accepted on the range. It can sit above NominalValue (1.15, 1.1 or
		/// 1.25 times), equal it, or fall below it (8E-3 on a 1E-2 range, 2E-2 on a 1E-1 range).
		/// </summary>
		public abstract double AbsMaxValue {get;}
		/// <summary>
		/// The full-scale value the range is named after.
		/// </summary>
		public abstract double NominalValue {get;}		
		/// <summary>
		/// The smallest step on the range. Resolution divided by NominalValue is 5E-5 for the
		/// standard ranges and 1E-6 for the 1ppm ones.
		/// </summary>
		public abstract double Resolution {get;}
		
	}

	/// <summary>
	/// Trace: nominal 1E-12, maximum 1.15 × 1E-12 = 1.15E-12, step 5E-5 × 1E-12 = 5E-17. The next
	/// classes repeat this with each value ten times larger.
	/// </summary>
	public class SmuIs1pARange :SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-12;
			}
		}

		public override double NominalValue {
			get {
				return 1E-12;
			}
		}
		public override double Resolution {
			get {
				return 5E-17;
			}
		}
	}

	public class SmuIs10pARange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-11;
			}
		}

		public override double NominalValue {
			get {
				return 1E-11;
			}
		}
		public override double Resolution {
			get {
				return 5E-16;
			}
		}
	}
	public class SmuIs100pARange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-10;
			}
		}

		public override double NominalValue {
			get {
				return 1E-10;
			}
		}
		public override double Resolution {
			get {
				return 5E-15;
			}
		}
	}
	public class SmuIs1nARange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-09;
			}
		}

		public override double NominalValue {
			get {
				return 1E-09;
			}
		}
		public override double Resolution {
			get {
				return 5E-14;
			}
		}
	}

	public class SmuIs10nARange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-08;
			}
		}

		public override double NominalValue {
			get {
				return 1E-08;
			}
		}
		public override double Resolution {
			get {
				return 5E-13;
			}
		}
	}	
	
	public class SmuIs100nARange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-07;
			}
		}

		public override double NominalValue {
			get {
				return 1E-07;
			}
		}
		public override double Resolution {
			get {
				return 5E-12;
			}
		}
	}	
	
	public class SmuIs1uARange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-06;
			}
		}

		public override double NominalValue {
			get {
				return 1E-06;
			}
		}
		public override double Resolution {
			get {
				return 5E-11;
			}
		}
	}	
	
	public class SmuIs10uARange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-05;
			}
		}

		public override double NominalValue {
			get {
				return 1E-05;
			}
		}
		public override double Resolution {
			get {
				return 5E-10;
			}
		}
	}	
	
	public class SmuIs100uARange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-04;
			}
		}

		public override double NominalValue {
			get {
				return 1E-04;
			}
		}
		public override double Resolution {
			get {
				return 5E-09;
			}
		}
	}	
	
	public class SmuIs1mARange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-03;
			}
		}

		public override double NominalValue {
			get {
				return 1E-03;
			}
		}
		public override double Resolution {
			get {
				return 5E-08;
			}
		}
	}	
	
	public class SmuIs10mARange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-02;
			}
		}

		public override double NominalValue {
			get {
				return 1E-02;
			}
		}
		public override double Resolution {
			get {
				return 5E-07;
			}
		}
	}	
	
	public class SmuIs100mARange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-01;
			}
		}

		public override double NominalValue {
			get {
				return 1E-01;
			}
		}
		public override double Resolution {
			get {
				return 5E-06;
			}
		}
	}	
	
	/// <summary>
	/// Same nominal and resolution as SmuIs100mARange, but AbsMaxValue drops from 1.15E-1 to
	/// 1.0E-1.
	/// </summary>
	public class SmuIs100mAMaxRange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.0E-01;
			}
		}

		public override double NominalValue {
			get {
				return 1.0E-01;
			}
		}
		public override double Resolution {
			get {
				return 5E-06;
			}
		}
	}
	
	/// <summary>
	/// Maximum equal to the 1.0 nominal, with a 5E-5 step; the only standard-family range above
	/// 1E-1.
	/// </summary>
	public class SmuIs1AMaxRange : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.0;
			}
		}

		public override double NominalValue {
			get {
				return 1.0;
			}
		}
		public override double Resolution {
			get {
				return 5E-05;
			}
		}
	}	
	
	/// <summary>
	/// 1E-9 × 1E-6 = 1E-15. This first 1ppm range keeps the 1.15 headroom of the standard family.
	/// </summary>
	public class SmuIs1nARange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-09;
			}
		}

		public override double NominalValue {
			get {
				return 1E-09;
			}
		}
		public override double Resolution {
			get {
				return 1E-15;
			}
		}
	}

	public class SmuIs10nARange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-08;
			}
		}

		public override double NominalValue {
			get {
				return 1E-08;
			}
		}
		public override double Resolution {
			get {
				return 1E-14;
			}
		}
	}	
	
	public class SmuIs100nARange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-07;
			}
		}

		public override double NominalValue {
			get {
				return 1E-07;
			}
		}
		public override double Resolution {
			get {
				return 1E-13;
			}
		}
	}	
	
	public class SmuIs1uARange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-06;
			}
		}

		public override double NominalValue {
			get {
				return 1E-06;
			}
		}
		public override double Resolution {
			get {
				return 1E-12;
			}
		}
	}	
	
	public class SmuIs10uARange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-05;
			}
		}

		public override double NominalValue {
			get {
				return 1E-05;
			}
		}
		public override double Resolution {
			get {
				return 1E-11;
			}
		}
	}

	public class SmuIs100uARange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-04;
			}
		}

		public override double NominalValue {
			get {
				return 1E-04;
			}
		}
		public override double Resolution {
			get {
				return 1E-10;
			}
		}
	}

	public class SmuIs1mARange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-03;
			}
		}

		public override double NominalValue {
			get {
				return 1E-03;
			}
		}
		public override double Resolution {
			get {
				return 1E-09;
			}
		}
	}

	/// <summary>
	/// AbsMaxValue of 8E-3 is below the 1E-2 nominal, so this range's maximum is 80 percent of its
	/// full scale.
	/// </summary>
	public class SmuIs10mARange1ppm8mAMax : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 8E-03;
			}
		}

		public override double NominalValue {
			get {
				return 1E-02;
			}
		}
		public override double Resolution {
			get {
				return 1E-08;
			}
		}
	}	
	
	public class SmuIs10mARange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-02;
			}
		}

		public override double NominalValue {
			get {
				return 1E-02;
			}
		}
		public override double Resolution {
			get {
				return 1E-08;
			}
		}
	}	
	
	public class SmuIs100mARange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.15E-01;
			}
		}

		public override double NominalValue {
			get {
				return 1E-01;
			}
		}
		public override double Resolution {
			get {
				return 1E-07;
			}
		}
	}	
	
	/// <summary>
	/// The 2.00E-2 maximum is only a fifth of the 1E-1 nominal. Resolution still follows the
	/// nominal, giving 1E-7.
	/// </summary>
	public class SmuIs100mARange1ppm20mAMax : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 2.00E-02;
			}
		}

		public override double NominalValue {
			get {
				return 1E-01;
			}
		}
		public override double Resolution {
			get {
				return 1E-07;
			}
		}
	}	
	
	/// <summary>
	/// A 1.10E-1 maximum, 1.1 times nominal rather than 1.15.
	/// </summary>
	public class SmuIs100mARange1ppm110mAMax : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.10E-01;
			}
		}

		public override double NominalValue {
			get {
				return 1E-01;
			}
		}
		public override double Resolution {
			get {
				return 1E-07;
			}
		}
	}
	
	public class SmuIs100mAMaxRange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.0E-01;
			}
		}

		public override double NominalValue {
			get {
				return 1.0E-01;
			}
		}
		public override double Resolution {
			get {
				return 1E-07;
			}
		}
	}
	
	public class SmuIs1AMaxRange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.0;
			}
		}

		public override double NominalValue {
			get {
				return 1.0;
			}
		}
		public override double Resolution {
			get {
				return 1E-06;
			}
		}
	}
	
	/// <summary>
	/// 1.1 maximum on a 1.0 nominal, unlike SmuIs1AMaxRange1ppm, whose maximum equals its nominal.
	/// Both resolve to 1E-6.
	/// </summary>
	public class SmuIs1ARange1ppm1100mAMax : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 1.1;
			}
		}

		public override double NominalValue {
			get {
				return 1.0;
			}
		}
		public override double Resolution {
			get {
				return 1E-06;
			}
		}
	}	
	
	public class SmuIs2AMaxRange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 2.0;
			}
		}

		public override double NominalValue {
			get {
				return 2.0;
			}
		}
		public override double Resolution {
			get {
				return 2E-06;
			}
		}
	}
	
	/// <summary>
	/// 2.5 maximum, 1.25 times the 2.0 nominal. The step is 2 × 1E-6 = 2E-6, as for
	/// SmuIs2AMaxRange1ppm.
	/// </summary>
	public class SmuIs2ARange1ppm2500mAMax : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 2.5;
			}
		}

		public override double NominalValue {
			get {
				return 2.0;
			}
		}
		public override double Resolution {
			get {
				return 2E-06;
			}
		}
	}	
	
	/// <summary>
	/// 20.0 for both nominal and maximum; 20 × 1E-6 = 2E-5 step.
	/// </summary>
	public class SmuIs20AMaxRange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 20.0;
			}
		}

		public override double NominalValue {
			get {
				return 20.0;
			}
		}
		public override double Resolution {
			get {
				return 2E-05;
			}
		}
	}
	
	public class SmuIs40AMaxRange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 40.0;
			}
		}

		public override double NominalValue {
			get {
				return 40.0;
			}
		}
		public override double Resolution {
			get {
				return 4E-05;
			}
		}
	}
	
	/// <summary>
	/// 500 × 1E-6 = 5E-4 step, with maximum equal to nominal.
	/// </summary>
	public class SmuIs500AMaxRange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 500;
			}
		}

		public override double NominalValue {
			get {
				return 500;
			}
		}
		public override double Resolution {
			get {
				return 5E-04;
			}
		}
	}
	
	/// <summary>
	/// The largest range here: 2000 for maximum and nominal, with 2000 × 1E-6 = 2E-3 as the step.
	/// </summary>
	public class SmuIs2000AMaxRange1ppm : SmuIsRange {
		public override double AbsMaxValue {
			get {
				return 2000;
			}
		}

		public override double NominalValue {
			get {
				return 2000;
			}
		}
		public override double Resolution {
			get {
				return 2E-03;
			}
		}		
	}
	
}
