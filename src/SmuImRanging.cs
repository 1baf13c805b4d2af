using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// SmuImRanging class
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuImRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class SmuImRanging : MbrIntegralAsciiCommandParameter, ISmuImRanging
	{
		/// <summary>
		/// SmuImRanging ImAuto value.
		/// </summary>
		public static readonly SmuImRanging ImAuto;
		/// <summary>
		/// SmuImRanging Im1pALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im1pALimitedAuto;
		/// <summary>
		/// SmuImRanging Im10pALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im10pALimitedAuto;
		/// <summary>
		/// SmuImRanging Im100pALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im100pALimitedAuto;
		/// <summary>
		/// SmuImRanging Im1nALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im1nALimitedAuto;
		/// <summary>
		/// SmuImRanging Im10nALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im10nALimitedAuto;
		/// <summary>
		/// SmuImRanging Im100nALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im100nALimitedAuto;
		/// <summary>
		/// SmuImRanging Im1uALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im1uALimitedAuto;
		/// <summary>
		/// SmuImRanging Im10uALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im10uALimitedAuto;
		/// <summary>
		/// SmuImRanging Im100uALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im100uALimitedAuto;
		/// <summary>
		/// SmuImRanging Im1mALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im1mALimitedAuto;
		/// <summary>
		/// SmuImRanging Im10mALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im10mALimitedAuto;
		/// <summary>
		/// SmuImRanging Im100mALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im100mALimitedAuto;
		/// <summary>
		/// SmuImRanging Im1ALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im1ALimitedAuto;
		/// <summary>
		/// SmuImRanging Im2ALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im2ALimitedAuto;
		/// <summary>
		/// SmuImRanging Im20ALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im20ALimitedAuto;
		/// <summary>
		/// SmuImRanging Im40ALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im40ALimitedAuto;
		/// <summary>
		/// SmuImRanging Im500ALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im500ALimitedAuto;
		/// <summary>
		/// SmuImRanging Im2000ALimitedAuto value.
		/// </summary>
		public static readonly SmuImRanging Im2000ALimitedAuto;
		/// <summary>
		/// SmuImRanging Im1pAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im1pAFixed;
		/// <summary>
		/// SmuImRanging Im10pAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im10pAFixed;
		/// <summary>
		/// SmuImRanging Im100pAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im100pAFixed;
		/// <summary>
		/// SmuImRanging Im1nAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im1nAFixed;
		/// <summary>
		/// SmuImRanging Im10nAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im10nAFixed;
		/// <summary>
		/// SmuImRanging Im100nAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im100nAFixed;
		/// <summary>
		/// SmuImRanging Im1uAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im1uAFixed;
		/// <summary>
		/// SmuImRanging Im10uAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im10uAFixed;
		/// <summary>
		/// SmuImRanging Im100uAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im100uAFixed;
		/// <summary>
		/// SmuImRanging Im1mAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im1mAFixed;
		/// <summary>
		/// SmuImRanging Im10mAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im10mAFixed;
		/// <summary>
		/// SmuImRanging Im100mAFixed value.
		/// </summary>
		public static readonly SmuImRanging Im100mAFixed;
		/// <summary>
		/// SmuImRanging Im1AFixed value.
		/// </summary>
		public static readonly SmuImRanging Im1AFixed;
		/// <summary>
		/// SmuImRanging Im2AFixed value.
		/// </summary>
		public static readonly SmuImRanging Im2AFixed;
		/// <summary>
		/// SmuImRanging Im20AFixed value.
		/// </summary>
		public static readonly SmuImRanging Im20AFixed;
		/// <summary>
		/// SmuImRanging Im40AFixed value.
		/// </summary>
		public static readonly SmuImRanging Im40AFixed;
		/// <summary>
		/// SmuImRanging Im500AFixed value.
		/// </summary>
		public static readonly SmuImRanging Im500AFixed;
		/// <summary>
		/// SmuImRanging Im2000AFixed value.
		/// </summary>
		public static readonly SmuImRanging Im2000AFixed;
		/// <summary>
		/// SmuImRangingSet Set value.
		/// </summary>
		public static readonly SmuImRangingSet Set;

		/// <summary>
		/// Builds the 37 shared instances in one fixed order, assigning each public static field
		/// and its slot in the master set in the same step. The set order is the order in which
		/// Decode searches, so a new setting needs an array slot, a field and an entry here
		/// together.
		/// </summary>
		static SmuImRanging()
		{
			// The size must equal the number of assignments below. A larger array leaves null
			// slots that Decode would dereference, and a smaller one throws
			// IndexOutOfRangeException while the type is being initialized.
			SmuImRanging[] values = new SmuImRanging [37];

			// Auto sits first with value 0. The limited-auto settings follow with positive values
			// and the fixed settings with the negated values, so 1pA limited auto is 8 and 1pA
			// fixed is -8.
			values[0] = ImAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuImAutoRanging();
			values[1] = Im1pALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1pALimitedAutoRanging();
			values[2] = Im10pALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10pALimitedAutoRanging();
			values[3] = Im100pALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100pALimitedAutoRanging();
			values[4] = Im1nALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1nALimitedAutoRanging();
			values[5] = Im10nALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10nALimitedAutoRanging();
			values[6] = Im100nALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100nALimitedAutoRanging();
			values[7] = Im1uALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1uALimitedAutoRanging();
			values[8] = Im10uALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10uALimitedAutoRanging();
			values[9] = Im100uALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100uALimitedAutoRanging();
			values[10] = Im1mALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1mALimitedAutoRanging();
			values[11] = Im10mALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10mALimitedAutoRanging();
			values[12] = Im100mALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100mALimitedAutoRanging();
			values[13] = Im1ALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1ALimitedAutoRanging();
			values[14] = Im2ALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm2ALimitedAutoRanging();
			values[15] = Im20ALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm20ALimitedAutoRanging();
			values[16] = Im40ALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm40ALimitedAutoRanging();
			values[17] = Im500ALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm500ALimitedAutoRanging();
			values[18] = Im2000ALimitedAuto = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm2000ALimitedAutoRanging();
			values[19] = Im1pAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1pAFixedRanging();
			values[20] = Im10pAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10pAFixedRanging();
			values[21] = Im100pAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100pAFixedRanging();
			values[22] = Im1nAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1nAFixedRanging();
			values[23] = Im10nAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10nAFixedRanging();
			values[24] = Im100nAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100nAFixedRanging();
			values[25] = Im1uAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1uAFixedRanging();
			values[26] = Im10uAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10uAFixedRanging();
			values[27] = Im100uAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100uAFixedRanging();
			values[28] = Im1mAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1mAFixedRanging();
			values[29] = Im10mAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm10mAFixedRanging();
			values[30] = Im100mAFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm100mAFixedRanging();
			values[31] = Im1AFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm1AFixedRanging();
			values[32] = Im2AFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm2AFixedRanging();
			values[33] = Im20AFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm20AFixedRanging();
			values[34] = Im40AFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm40AFixedRanging();
			values[35] = Im500AFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm500AFixedRanging();
			values[36] = Im2000AFixed = new Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuIm2000AFixedRanging();
			// Set is assigned last, after every field is filled, so the set never holds a null
			// entry.
			Set = new SmuImRangingSet(values);
		}

		/// <summary>
		/// Decode Method
		/// </summary>
		public static SmuImRanging Decode(int code)
		{
			// Linear search over the 37 entries in set order. The first entry whose Code matches
			// is returned, so two settings that share a code would make the later one unreachable
			// by Decode.
			foreach (SmuImRanging intrinsic in Set)
				if (code == intrinsic.Code) return intrinsic;
			// An unknown code throws ArgumentException with no message. There is no default
			// setting here, unlike the Resolve methods of the subclasses.
			throw new System.ArgumentException();
		}
		/// <summary>
		/// Gets the Description of the parameter.
		/// </summary>
		public string Description
		{
			// Every setting reports an empty description. Display text comes from Name instead.
			get { return string.Empty; }
		}
		/// <summary>
		/// Gets the Tag of the parameter.
		/// </summary>
		public string Tag
		{
			// Every setting reports a null Tag, so callers must not dereference it.
			get { return null; }
		}
		/// <summary>
		/// Clone the intrinsic instance.
		/// </summary>
		/// <returns></returns>
		public object Clone()
		{
			// Returns the same instance rather than a copy. This is only correct while settings
			// carry no mutable state, and it keeps clones equal by reference to the shared static
			// instances.
			return this;
		}
		/// <summary>
		/// Gets the name of the parameter.
		/// </summary>
		public abstract string Name { get;}
		/// <summary>
		/// ToString Method.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The display name doubles as the string form, for example "AUTO" or "1pA LIMITED
			// AUTO".
			return Name;
		}

		/// <summary>
		/// Gets the Mode of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public abstract IDescriptor Mode { get;}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public abstract IDescriptor Boundary { get;}
	}
	/// <summary>
	///  Auto Range.
	/// </summary>
	[System.Xml.Serialization.XmlRoot("SmuImAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class SmuImAutoRanging : SmuImRanging
	{

		/// <summary>
		/// Gets the Name of the SmuImAutoRanging instance.
		/// </summary>
		public override string Name
		{
			// This is the only setting named without a current value, because it has no boundary.
			get{ return "AUTO";}
		}
		/// <summary>
		/// Gets the Mode of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Mode
		{
			get{ return SmuRanging.Mode.Auto;}
		}
		/// <summary>
		/// Gets the Boundary of the ranging.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public override IDescriptor Boundary
		{
			// Automatic ranging has no current limit, so its boundary is the None descriptor
			// instead of a current value.
			get{ return SmuRanging.IBoundary.None;}
		}
		/// <summary>
		/// Gets the integer representing the ranging instance.
		/// </summary>
		protected override int Value
		{
			// Code 0 is reserved for full automatic ranging. Limited-auto codes are positive and
			// fixed codes are negative.
			get{ return 0;}
		}

	}
}
