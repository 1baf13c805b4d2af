using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// SmuImLimitedAutoRanging class
	/// This is a specific class for an ImLimitedAuto Range, which can handle only 18 Ranges.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuImLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class SmuImLimitedAutoRanging : SmuImRanging
	{
		/// <summary>
		/// SmuImRangingSet Set value.
		/// </summary>
		public static readonly SmuImRangingSet Set;

		/// <summary>
		/// This builds a second, independent set of the 18 limited-auto settings, ordered by
		/// ascending boundary. These are new instances, not the static fields of SmuImRanging, so
		/// reference comparison against SmuImRanging.Im1nALimitedAuto and the other fields will
		/// fail for entries taken from this set.
		/// </summary>
		static SmuImLimitedAutoRanging()
		{
			// Eighteen slots match the 18 limited-auto subclasses. The size and the assignments
			// below must change together.
			SmuImRanging[] values = new SmuImRanging [18];

			values[0] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1pALimitedAutoRanging();
			values[1] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10pALimitedAutoRanging();
			values[2] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100pALimitedAutoRanging();
			values[3] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1nALimitedAutoRanging();
			values[4] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10nALimitedAutoRanging();
			values[5] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100nALimitedAutoRanging();
			values[6] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1uALimitedAutoRanging();
			values[7] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10uALimitedAutoRanging();
			values[8] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100uALimitedAutoRanging();
			values[9] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1mALimitedAutoRanging();
			values[10] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10mALimitedAutoRanging();
			values[11] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100mALimitedAutoRanging();
			values[12] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1ALimitedAutoRanging();
			values[13] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm2ALimitedAutoRanging();
			values[14] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm20ALimitedAutoRanging();
			values[15] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm40ALimitedAutoRanging();
			values[16] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm500ALimitedAutoRanging();
			values[17] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm2000ALimitedAutoRanging();
			Set = new SmuImRangingSet(values);
		}
		/// <summary>
		/// Returns the corresponding range associated to the boundary passed as argument.
		/// </summary>
		/// <param name="boundary">the corresponding boundary of the range to resolve</param>
		/// <returns>the range associated to the boundary</returns>
		public static SmuImRanging Resolve(IDescriptor boundary)
		{
			// Returns the first setting whose boundary equals the argument. Each boundary occurs
			// once in this set, so the order only matters if a duplicate is added.
			for (int i = 0; i < Set.Count; i++)
			{
				// Calls Equals on the stored boundary, never on the argument, so a null argument
				// does not throw here. It simply matches nothing.
				if (Set[i].Boundary.Equals(boundary)) return Set[i];
			}
			// An unmatched or null boundary falls back to 1nA limited auto instead of throwing.
			// The fallback is a fresh instance, not a member of Set.
			return new SmuIm1nALimitedAutoRanging();
		}
		
		/// <summary>
		/// Gets the Mode of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Mode
		{
			// All limited-auto settings share this mode. Subclasses supply only the name, the
			// boundary and the code.
			get{ return SmuRanging.Mode.LimitedAuto;}
		}
	}
		
	/// <summary>
	/// SmuIm1pALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm1pALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm1pALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm1pALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			// Only the 1pA and 10pA settings spell out "LIMITED AUTO". From 100pA upward the name
			// uses "LTD", so parsing or display that depends on this wording must allow for both
			// forms.
			get{ return "1pA LIMITED AUTO";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I1pA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			// Limited-auto codes rise by one per decade from 8 at 1pA to 20 at 1A. Above that they
			// are no longer consecutive: 2A is 21, 20A is 22, 40A is 23, 500A is 26 and 2000A is
			// 28. Codes 24, 25 and 27 are used by no setting, so Decode throws for them.
			get{ return 8;}
		}
	}

	/// <summary>
	/// SmuIm10pALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm10pALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm10pALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm10pALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "10pA LIMITED AUTO";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I10pA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 9;}
		}
	}

	/// <summary>
	/// SmuIm100pALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm100pALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm100pALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm100pALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			// From this setting on, the name uses the short "LTD" form.
			get{ return "100pA LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I100pA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 10;}
		}
	}

	/// <summary>
	/// SmuIm1nALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm1nALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm1nALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm1nALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "1nA LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I1nA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 11;}
		}
	}

	/// <summary>
	/// SmuIm10nALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm10nALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm10nALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm10nALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "10nA LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I10nA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 12;}
		}
	}

	/// <summary>
	/// SmuIm100nALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm100nALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm100nALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm100nALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "100nA LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I100nA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 13;}
		}
	}

	/// <summary>
	/// SmuIm1uALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm1uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm1uALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm1uALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "1uA LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I1uA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 14;}
		}
	}

	/// <summary>
	/// SmuIm10uALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm10uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm10uALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm10uALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "10uA LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I10uA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 15;}
		}
	}

	/// <summary>
	/// SmuIm100uALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm100uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm100uALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm100uALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "100uA LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I100uA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 16;}
		}
	}

	/// <summary>
	/// SmuIm1mALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm1mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm1mALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm1mALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "1mA LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I1mA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 17;}
		}
	}

	/// <summary>
	/// SmuIm10mALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm10mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm10mALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm10mALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "10mA LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I10mA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 18;}
		}
	}

	/// <summary>
	/// SmuIm100mALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm100mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm100mALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm100mALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "100mA LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I100mA;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 19;}
		}
	}

	/// <summary>
	/// SmuIm1ALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm1ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm1ALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm1ALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "1A LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I1A;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 20;}
		}
	}

	/// <summary>
	/// SmuIm2ALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm2ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm2ALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm2ALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "2A LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I2A;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 21;}
		}
	}

	/// <summary>
	/// SmuIm20ALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm20ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm20ALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm20ALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "20A LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I20A;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 22;}
		}
	}

	/// <summary>
	/// SmuIm40ALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm40ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm40ALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm40ALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "40A LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I40A;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			get{ return 23;}
		}
	}

	/// <summary>
	/// SmuIm500ALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm500ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm500ALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm500ALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "500A LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I500A;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			// The code jumps from 23 to 26 here. It is not the next integer after the 40A setting.
			get{ return 26;}
		}
	}

	/// <summary>
	/// SmuIm2000ALimitedAutoRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm2000ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm2000ALimitedAutoRanging : SmuImLimitedAutoRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm2000ALimitedAutoRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "2000A LTD";}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			get{ return SmuRanging.IBoundary.I2000A;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			// The code jumps from 26 to 28 here. It is the largest limited-auto code.
			get{ return 28;}
		}
	}

}
