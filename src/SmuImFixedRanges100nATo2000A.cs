/*
 * Defines thirteen fixed-range variants of SmuImFixedRanging, from 100 nA up to 2000 A. Each is a
 * stateless subclass that supplies three constants to the base class: a display Name, a Boundary
 * descriptor taken from SmuRanging.IBoundary, and a protected integer Value. Each class's XmlRoot
 * element name is what identifies it in XML. Boundary is excluded from serialization, so a
 * deserialized object gets its boundary back from its type alone. The Value codes run from -13 to
 * -23 in order of rising current, then jump to -26 and -28 for the two largest ranges, and no two
 * classes share a code.
 */
using System.Xml.Serialization;

using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
	/// <summary>
	/// The element name mirrors the class name, and all the classes share one namespace string, so
	/// this name alone tells this range apart from its siblings in serialized XML. If it changes,
	/// XML written earlier no longer maps to this type.
	/// </summary>
	[XmlRoot("SmuIm100nAFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm100nAFixedRanging : SmuImFixedRanging {
				
		/// <summary>
		/// A constant label made of the range value followed by the FXD suffix, the same pattern
		/// every sibling class uses.
		/// </summary>
		public override string Name {
			get {
				return "100nA FXD";
			}
		}
		
		/// <summary>
		/// Excluded from XML, so the boundary is never written or read. It comes back from the
		/// class itself, which returns SmuRanging.IBoundary.I100nA on every call.
		/// </summary>
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I100nA;
			}
		}
		
		/// <summary>
		/// The integer code handed to the base class. -13 starts a sequence whose magnitude grows
		/// by one for each larger range, reaching -20 at 1 A.
		/// </summary>
		protected override int Value {
			get {
				return -13;
			}
		}
		
	}

	[XmlRoot("SmuIm1uAFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm1uAFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "1uA FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I1uA;
			}
		}
		
		protected override int Value {
			get {
				return -14;
			}
		}
		
	}

	[XmlRoot("SmuIm10uAFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm10uAFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "10uA FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I10uA;
			}
		}
		
		protected override int Value {
			get {
				return -15;
			}
		}
		
	}

	[XmlRoot("SmuIm100uAFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm100uAFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "100uA FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I100uA;
			}
		}
		
		protected override int Value {
			get {
				return -16;
			}
		}
		
	}

	[XmlRoot("SmuIm1mAFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm1mAFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "1mA FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I1mA;
			}
		}
		
		protected override int Value {
			get {
				return -17;
			}
		}
		
	}

	[XmlRoot("SmuIm10mAFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm10mAFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "10mA FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I10mA;
			}
		}
		
		protected override int Value {
			get {
				return -18;
			}
		}
		
	}

	[XmlRoot("SmuIm100mAFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm100mAFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "100mA FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I100mA;
			}
		}
		
		protected override int Value {
			get {
				return -19;
			}
		}
		
	}

	[XmlRoot("SmuIm1AFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm1AFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "1A FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I1A;
			}
		}
		
		/// <summary>
		/// -20 for 1 A; the 2 A, 20 A and 40 A classes below continue with -21, -22 and -23.
		/// </summary>
		protected override int Value {
			get {
				return -20;
			}
		}
		
	}

	[XmlRoot("SmuIm2AFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm2AFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "2A FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I2A;
			}
		}
		
		protected override int Value {
			get {
				return -21;
			}
		}
		
	}

	[XmlRoot("SmuIm20AFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm20AFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "20A FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I20A;
			}
		}
		
		protected override int Value {
			get {
				return -22;
			}
		}
		
	}

	[XmlRoot("SmuIm40AFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm40AFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "40A FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I40A;
			}
		}
		
		protected override int Value {
			get {
				return -23;
			}
		}
		
	}

	/// <summary>
	/// The 500 A and 2000 A classes leave the one-step sequence. Their codes are -26 and -28 rather
	/// than -24 and -25, so a code cannot be computed from a range's position in this file.
	/// </summary>
	[XmlRoot("SmuIm500AFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm500AFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "500A FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I500A;
			}
		}
		
		protected override int Value {
			get {
				return -26;
			}
		}
		
	}

	[XmlRoot("SmuIm2000AFixedRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm2000AFixedRanging : SmuImFixedRanging {
				
		public override string Name {
			get {
				return "2000A FXD";
			}
		}
		
		[XmlIgnore()]
		public override IDescriptor Boundary {
			get {
				return SmuRanging.IBoundary.I2000A;
			}
		}
		
		/// <summary>
		/// -28 is the largest-magnitude code here. Together with -26, it leaves -24, -25 and -27
		/// unused by any class in this file.
		/// </summary>
		protected override int Value {
			get {
				return -28;
			}
		}
		
	}

}
