/*
 * Defines the ADC types sent in commands as shared singleton parameters, plus the sets that group
 * them. The static constructor creates each instance once, and FindInSet and Decode look them up
 * by name or code, but only within Set, which holds the HS and HR converters. HrHsAdcType keeps
 * the HS converter's name and Value with the HR full count and appears only in its own singleton
 * set.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Specifies the type of analog-to-digital converter to use
	/// during acquisition AAD command execution.  This enumeration
	/// represents the language "type" portion of the integer
	/// before the optional "coefficient" portion.
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class AdcType : MbrIntegralAsciiCommandParameter, IAdcType
	{
		public static readonly AdcType HsAdc;
		public static readonly AdcType HrAdc;

		public static readonly AdcTypeSet Set;
		public static readonly AdcTypeSet HsAdcSingleton;

		public static readonly AdcType HrHsAdc;
		public static readonly AdcTypeSet HrHsAdcSingleton;

		static AdcType()
		{
			AdcType[] types;

			// HsAdc is assigned inside this array initializer, so it already holds a value when
			// HsAdcSingleton is built on the next lines.
			types = new AdcType[] {HsAdc = new HsAdcType(), HrAdc = new HrAdcType()};
			Set = new AdcTypeSet(types);

			types = new AdcType[] {HsAdc};
			HsAdcSingleton = new AdcTypeSet(types);

			types = new AdcType[] {HrHsAdc = new HrHsAdcType()};
			HrHsAdcSingleton = new AdcTypeSet(types);
		}

		public abstract string Name {get;}
		public abstract int FullCount {get;}

		public static AdcType FindInSet(string value)
		{
			// Matches against Name through ToString, so "HR ADC" gives HrAdc; an unmatched string
			// returns null instead of throwing.
			for(int i = 0; i < AdcType.Set.Count; i++)
				if(AdcType.Set[i].ToString() == value) return(AdcType.Set[i]);
			return(null);
		}

		public static AdcType Decode(int code)
		{
			foreach(AdcType t in AdcType.Set)
				if(t.Code == code) return(t);
			// Unlike FindInSet, a code not found in Set throws ArgumentException instead of
			// returning null.
			throw(new ArgumentException());
		}

		public string Description { get { return(string.Empty); } }
		public string Tag {get {return(null);}}

		/// <summary>
		/// Returns the same instance, so clones share one object and reference comparisons against
		/// HsAdc or HrAdc keep working.
		/// </summary>
		public object Clone() { return(this); }
		public override string ToString() { return(this.Name); }
	}

	/// <summary>
	/// High speed analog-to-digital converter.
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class HsAdcType : AdcType
	{
		public override string Name { get { return("HS ADC"); } }
		public override int FullCount { get { return(20000); } }
		protected override int Value { get { return(0); } }
	}

	/// <summary>
	/// High resolution analog-to-digital converter.
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class HrAdcType : AdcType
	{
		public override string Name { get { return("HR ADC"); } }
		public override int FullCount { get { return(1000000); } }
		protected override int Value { get { return(1); } }
	}

	/// <summary>
	/// High speed analog-to-digital converter with the full count of the high resolution converter.
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class HrHsAdcType : HsAdcType
	{
		/// <summary>
		/// Only the full count differs; Name and Value come from HsAdcType.
		/// </summary>
		public override int FullCount { get { return(1000000); } }
	}

	public class AdcTypeSet : MbrDescriptorSet, IAdcTypeSet
	{
		public AdcTypeSet(params AdcType[] types) : base(types) {}

		IAdcType IAdcTypeSet.this[int index] {get {return(this[index]);}}
		public AdcType this[int index] {get {return((AdcType)base[index]);}}
	}
}
