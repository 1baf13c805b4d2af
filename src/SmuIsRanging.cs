/*
 * Defines the abstract current-ranging choice as a group of shared singletons: one auto ranging
 * plus limited-auto rangings from 1 pA to 2000 A. All of them are collected into Set in ascending
 * order. Decode maps an integer code back to one of these singletons by scanning Set. Each
 * instance reports an empty Description and a null Tag, returns itself when cloned, and uses its
 * Name as its string form.
 */
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
	using ISmuIsRangingServiceInterface       = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface.ISmuIsRanging;
	
	using IAsciiCommandParameterInterface     = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.IAsciiCommandParameter;
	
	[XmlRoot("SmuIsRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class SmuIsRanging
		: MbrIntegralAsciiCommandParameter,
			  ISmuIsRangingServiceInterface
	{
		
		public static readonly SmuIsRanging IsAuto = new SmuIsAutoRanging();
		
		public static readonly SmuIsRanging Is1pALimitedAuto   = new SmuIs1pALimitedAutoRanging();
		public static readonly SmuIsRanging Is10pALimitedAuto  = new SmuIs10pALimitedAutoRanging();
		public static readonly SmuIsRanging Is100pALimitedAuto = new SmuIs100pALimitedAutoRanging();
		public static readonly SmuIsRanging Is1nALimitedAuto   = new SmuIs1nALimitedAutoRanging();
		public static readonly SmuIsRanging Is10nALimitedAuto  = new SmuIs10nALimitedAutoRanging();
		public static readonly SmuIsRanging Is100nALimitedAuto = new SmuIs100nALimitedAutoRanging();
		public static readonly SmuIsRanging Is1uALimitedAuto   = new SmuIs1uALimitedAutoRanging();
		public static readonly SmuIsRanging Is10uALimitedAuto  = new SmuIs10uALimitedAutoRanging();
		public static readonly SmuIsRanging Is100uALimitedAuto = new SmuIs100uALimitedAutoRanging();
		public static readonly SmuIsRanging Is1mALimitedAuto   = new SmuIs1mALimitedAutoRanging();
		public static readonly SmuIsRanging Is10mALimitedAuto  = new SmuIs10mALimitedAutoRanging();
		public static readonly SmuIsRanging Is100mALimitedAuto = new SmuIs100mALimitedAutoRanging();
		public static readonly SmuIsRanging Is1ALimitedAuto   = new SmuIs1ALimitedAutoRanging();
		public static readonly SmuIsRanging Is2ALimitedAuto   = new SmuIs2ALimitedAutoRanging();
		public static readonly SmuIsRanging Is20ALimitedAuto  = new SmuIs20ALimitedAutoRanging();
		public static readonly SmuIsRanging Is40ALimitedAuto  = new SmuIs40ALimitedAutoRanging();
		public static readonly SmuIsRanging Is500ALimitedAuto = new SmuIs500ALimitedAutoRanging();
		public static readonly SmuIsRanging Is2000ALimitedAuto  = new SmuIs2000ALimitedAutoRanging();

		public abstract string Name{get;}
		
		/// <summary>
		/// Static initializers run in textual order, so Set must stay below the fields it lists;
		/// moved above them, it would be built from nulls. Its order is also the order Decode
		/// searches in.
		/// </summary>
		public static readonly SmuIsRangingSet Set = new SmuIsRangingSet(
			SmuIsRanging.IsAuto,
			
			SmuIsRanging.Is1pALimitedAuto,
			SmuIsRanging.Is10pALimitedAuto,
			SmuIsRanging.Is100pALimitedAuto,
			
			SmuIsRanging.Is1nALimitedAuto,
			SmuIsRanging.Is10nALimitedAuto,
			SmuIsRanging.Is100nALimitedAuto,

			SmuIsRanging.Is1uALimitedAuto,
			SmuIsRanging.Is10uALimitedAuto,
			SmuIsRanging.Is100uALimitedAuto,
			
			SmuIsRanging.Is1mALimitedAuto,
			SmuIsRanging.Is10mALimitedAuto,
			SmuIsRanging.Is100mALimitedAuto,

			SmuIsRanging.Is1ALimitedAuto,
			SmuIsRanging.Is2ALimitedAuto,
			
			SmuIsRanging.Is20ALimitedAuto,
			SmuIsRanging.Is40ALimitedAuto,
			
			SmuIsRanging.Is500ALimitedAuto,
			SmuIsRanging.Is2000ALimitedAuto
		);
		
		/// <summary>
		/// A linear search that compares each member's Code, inherited from the base class. The
		/// first match wins, so IsAuto is checked first. A code that matches no member throws a
		/// parameterless ArgumentException.
		/// </summary>
		public static SmuIsRanging Decode(int code) {
			foreach(SmuIsRanging ranging in SmuIsRanging.Set) {
				if(ranging.Code == code) {
					return ranging;
				};
			};
			throw new System.ArgumentException();
		}

		/// <summary>
		/// Description is always the empty string and Tag below is always null; neither depends on
		/// which ranging this is.
		/// </summary>
		public string Description {
			get {
				return string.Empty;
			}
		}

		public string Tag {
			get {
				return null;
			}
		}

		/// <summary>
		/// Returns the same instance rather than a copy, so a clone is reference-equal to its
		/// source.
		/// </summary>
		public object Clone() {
			return this;
		}
		
		public override string ToString() {
			return this.Name;
		}
		
	}

}
