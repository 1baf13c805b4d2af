using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// SmuImFixedRanging class
	/// This is a specific class for an ImFixed Range, which can handle only 18 Ranges.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuImFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class SmuImFixedRanging : SmuImRanging
	{
		/// <summary>
		/// SmuImRangingSet Set value.
		/// </summary>
		public static readonly SmuImRangingSet Set;

		/// <summary>
		/// This builds a separate set of the 18 fixed-range settings, ordered by ascending
		/// boundary. These are new instances, distinct from the static fields of SmuImRanging.
		/// </summary>
		static SmuImFixedRanging()
		{
			// The size must match the number of fixed-range subclasses assigned below.
			SmuImRanging[] values = new SmuImRanging [18];

			values[0] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1pAFixedRanging();
			values[1] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10pAFixedRanging();
			values[2] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100pAFixedRanging();
			values[3] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1nAFixedRanging();
			values[4] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10nAFixedRanging();
			values[5] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100nAFixedRanging();
			values[6] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1uAFixedRanging();
			values[7] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10uAFixedRanging();
			values[8] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100uAFixedRanging();
			values[9] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1mAFixedRanging();
			values[10] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10mAFixedRanging();
			values[11] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100mAFixedRanging();
			values[12] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1AFixedRanging();
			values[13] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm2AFixedRanging();
			values[14] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm20AFixedRanging();
			values[15] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm40AFixedRanging();
			values[16] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm500AFixedRanging();
			values[17] = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm2000AFixedRanging();
			Set = new SmuImRangingSet(values);
		}
		/// <summary>
		/// Returns the corresponding range associated to the boundary passed as argument.
		/// </summary>
		/// <param name="boundary">the corresponding boundary of the range to resolve</param>
		/// <returns>the range associated to the boundary</returns>
		public static SmuImRanging Resolve(IDescriptor boundary)
		{
			for (int i = 0; i < Set.Count; i++)
			{
				// The match is by boundary only. The mode is already fixed because Set holds only
				// fixed-range settings.
				if (Set[i].Boundary.Equals(boundary)) return Set[i];
			}
			// An unmatched or null boundary falls back to 100mA fixed. This differs from the 1nA
			// fallback in SmuImLimitedAutoRanging.Resolve, so the two Resolve methods do not
			// behave symmetrically.
			return new SmuIm100mAFixedRanging();
		}
		
		/// <summary>
		/// Gets the Mode of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Mode
		{
			// All fixed-range settings share this mode.
			get{ return SmuRanging.Mode.Fixed;}
		}
	}

	/// <summary>
	/// SmuIm1pAFixedRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm1pAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm1pAFixedRanging : SmuImFixedRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm1pAFixedRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "1pA FXD";}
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
			// Each fixed code is the negative of the limited-auto code for the same boundary, for
			// example 1pA gives 8 and -8. Keeping this pairing means the sign alone tells the mode
			// apart.
			get{ return -8;}
		}
	}

	/// <summary>
	/// SmuIm10pAFixedRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm10pAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm10pAFixedRanging : SmuImFixedRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm10pAFixedRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "10pA FXD";}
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
			// The negated pairing holds here too: 10pA limited auto is 9 and 10pA fixed is -9.
			get{ return -9;}
		}
	}

	/// <summary>
	/// SmuIm100pAFixedRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm100pAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm100pAFixedRanging : SmuImFixedRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm100pAFixedRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "100pA FXD";}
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
			get{ return -10;}
		}
	}

	/// <summary>
	/// SmuIm1nAFixedRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm1nAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm1nAFixedRanging : SmuImFixedRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm1nAFixedRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "1nA FXD";}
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
			get{ return -11;}
		}
	}

	/// <summary>
	/// SmuIm10nAFixedRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuIm10nAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuIm10nAFixedRanging : SmuImFixedRanging
	{
		/// <summary>
		/// Gets the Name of the SmuIm10nAFixedRanging instance.
		/// </summary>
		public override string Name
		{
			get{ return "10nA FXD";}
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
			get{ return -12;}
		}
	}

}
