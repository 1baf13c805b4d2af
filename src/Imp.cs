/*
 * Defines the IMP command and the closed set of impedance modes it can carry. Imp holds one
 * ImpedanceMode, is serialized through its integer ModeCode, and hands that mode object to
 * Assemble when composing. ImpedanceMode builds twenty mode instances in its static constructor
 * and keeps them in one array plus a descriptor set. It offers lookups by display text, by
 * descriptor or by integer code. Each concrete subclass only supplies a descriptor text and an
 * integer Value.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Imp : AsciiCommand, ICloneable
	{
		/// <summary>
		/// A new command starts in Cp-G mode, so Mode is never null.
		/// </summary>
		public Imp()
		{
			mode = ImpedanceMode.CpG;
		}

		protected Imp(Imp x)
			: base(x)
		{
			mode = x.mode;
		}

		/// <summary>
		/// Hidden from XML; the mode is persisted through ModeCode instead, and Decode turns that
		/// code back into one of the shared instances on deserialization.
		/// </summary>
		[XmlIgnore()]
		public ImpedanceMode Mode
		{
			get
			{
				return mode;
			}
			set
			{
				// Rejecting null keeps Compose and ModeCode from dereferencing a missing mode.
				if (null == value)
				{
					throw new ArgumentNullException();
				}
				mode = value;
			}
		}
		public int ModeCode
		{
			get
			{
				return mode.Code;
			}
			set
			{
				// Decode throws ArgumentException for a code no mode has, and the current mode is
				// left unchanged.
				mode = ImpedanceMode.Decode(value);
			}
		}

		#region ICloneable Members

		public new object Clone()
		{
			return new Imp(this);
		}

		#endregion

		#region AsciiCommand Members

		protected override string Mnemonic
		{
			get { return "IMP"; }
		}

		/// <summary>
		/// The mode object itself is the single IMP parameter.
		/// </summary>
		protected override string Compose()
		{
			return Assemble(mode);
		}

		#endregion

		/// <summary>
		/// Not null after construction: the constructors and both setters store only non-null
		/// modes.
		/// </summary>
		private ImpedanceMode mode;
	}
	public abstract class ImpedanceMode : MbrIntegralAsciiCommandParameter
	{
		/// <summary>
		/// Each field holds the instance stored in the enumeration array, so Decode and the Find
		/// methods return these same objects.
		/// </summary>
		public static readonly ImpedanceMode CpG, CpD, CpQ, CpRp, CsRs, CsD, CsQ, LpG, LpD, LpQ, LpRp, LsRs, LsD, LsQ, ZTh, ZThDeg, YTh, YThDeg, RX, GB;
		private static readonly ImpedanceMode[] enumeration;
		private static readonly DescriptorSet modes;
		protected abstract IDescriptor Model { get; }
		#region Static
		/// <summary>
		/// Fields are assigned inside the array initializer, so the array puts YTh before ZTh and
		/// GB before RX, unlike the field list. Enumerate, the Find methods and Decode all follow
		/// this array order.
		/// </summary>
		static ImpedanceMode()
		{
			enumeration = new ImpedanceMode[]
				{
					CpG = new CpGImpedanceMode(),
					CpD = new CpDImpedanceMode(),
					CpQ = new CpQImpedanceMode(),
					CpRp = new CpRpImpedanceMode(),
					CsRs = new CsRsImpedanceMode(),
					CsD = new CsDImpedanceMode(),
					CsQ = new CsQImpedanceMode(),
					LpG = new LpGImpedanceMode(),
					LpD = new LpDImpedanceMode(),
					LpQ = new LpQImpedanceMode(),
					LpRp = new LpRpImpedanceMode(),
					LsRs = new LsRsImpedanceMode(),
					LsD = new LsDImpedanceMode(),
					LsQ = new LsQImpedanceMode(),
					YTh = new YThImpedanceMode(),
					YThDeg = new YThDegImpedanceMode(),
					ZTh = new ZThImpedanceMode(),
					ZThDeg = new ZThDegImpedanceMode(),
					GB = new GBImpedanceMode(),
					RX = new RXImpedanceMode(),
				};
			// The descriptor set receives one descriptor per mode, in array order.
			modes = new DescriptorSet();
			for (int i = 0; i < enumeration.Length; i++)
			{
				modes.Add(enumeration[i].Descriptor);
			}
		}


		public static IDescriptorSet Descriptors
		{
			get
			{
				return modes;
			}
		}

		/// <summary>
		/// Compares value with each mode's ToString, which forwards to its descriptor's ToString,
		/// using case-sensitive string equality; returns null when nothing matches instead of
		/// throwing.
		/// </summary>
		public static IDescriptor FindDescriptor(String value)
		{
			for (int i = 0; i < enumeration.Length; i++)
			{
				if (enumeration[i].ToString() == value)
				{
					return enumeration[i].Descriptor;
				}
			}
			return null;
		}
		public static ImpedanceMode FindImpedanceMode(String value)
		{
			for (int i = 0; i < enumeration.Length; i++)
			{
				if (enumeration[i].ToString() == value)
				{
					return enumeration[i];
				}
			}
			return null;
		}
		/// <summary>
		/// A match depends on CompareTo returning zero, not on reference identity; returns null
		/// when nothing matches.
		/// </summary>
		public static ImpedanceMode FindImpedanceMode(IDescriptor descriptor)
		{
			for (int i = 0; i < enumeration.Length; i++)
			{
				if (enumeration[i].Descriptor.CompareTo(descriptor) == 0)
				{
					return enumeration[i];
				}
			}
			return null;
		}
		public static int EnumerationLength
		{
			get
			{
				return enumeration.Length;
			}
		}
		/// <summary>
		/// Returns a copy of the array, so callers cannot reorder or replace entries in the shared
		/// enumeration; the mode objects themselves are still shared.
		/// </summary>
		public static ImpedanceMode[] Enumerate()
		{
			return (ImpedanceMode[])enumeration.Clone();
		}
		/// <summary>
		/// Scans in array order and returns the first mode whose Code equals the argument. Unlike
		/// the Find methods, it throws ArgumentException rather than returning null.
		/// </summary>
		public static ImpedanceMode Decode(int code)
		{
			foreach(ImpedanceMode mode in enumeration)
			{
				if (mode.Code == code)
				{
					return mode;
				}
			}
			throw new ArgumentException();
		}
		#endregion
		#region ICommandParameter Members

		public IDescriptor Descriptor
		{
			get
			{
				return this.Model;
			}
		}

		#endregion

		/// <summary>
		/// The display text comes from the descriptor, which is also what FindDescriptor and
		/// FindImpedanceMode(String) compare against.
		/// </summary>
		public override String ToString()
		{
			return Model.ToString();
		}
	}
	/// <summary>
	/// Each concrete mode pairs a fixed descriptor text with a fixed integer Value. The twenty
	/// Values in this file are all different, grouped as 1-2, 10-11, 20-21, 100-103, 200-202,
	/// 300-303 and 400-402.
	/// </summary>
	public class RXImpedanceMode : ImpedanceMode
	{
		/// <summary>
		/// The descriptor is static, so every instance of this class reports the same Model.
		/// </summary>
		private static readonly IDescriptor model = new Descriptor("R-X");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 1;
			}
		}
	}
	public class GBImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("G-B");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 2;
			}
		}
	}
	/// <summary>
	/// Z-Th and Z-Th(deg.) take the neighbouring Values 10 and 11, the same pairing that Y-Th and
	/// Y-Th(deg.) use with 20 and 21.
	/// </summary>
	public class ZThImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Z-Th");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 10;
			}
		}
	}
	public class ZThDegImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Z-Th(deg.)");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 11;
			}
		}
	}
	public class YThImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Y-Th");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 20;
			}
		}
	}
	public class YThDegImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Y-Th(deg.)");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 21;
			}
		}
	}
	/// <summary>
	/// Cp-G carries Value 100 and is the mode a new Imp starts with.
	/// </summary>
	public class CpGImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Cp-G");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 100;
			}
		}
	}
	public class CpDImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Cp-D");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 101;
			}
		}
	}
	public class CpQImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Cp-Q");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 102;
			}
		}
	}
	public class CpRpImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Cp-Rp");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 103;
			}
		}
	}
	/// <summary>
	/// Like the Cp group at 100, the Cs group starts at a new hundred, 200.
	/// </summary>
	public class CsRsImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Cs-Rs");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 200;
			}
		}
	}
	public class CsDImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Cs-D");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 201;
			}
		}
	}
	public class CsQImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Cs-Q");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 202;
			}
		}
	}
	public class LpGImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Lp-G");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 300;
			}
		}
	}
	public class LpDImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Lp-D");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 301;
			}
		}
	}
	public class LpQImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Lp-Q");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 302;
			}
		}
	}
	public class LpRpImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Lp-Rp");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 303;
			}
		}
	}
	/// <summary>
	/// The Ls group runs from 400 to 402 with three modes, while the Lp group has four, because
	/// there is no Ls counterpart to Lp-G.
	/// </summary>
	public class LsRsImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Ls-Rs");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 400;
			}
		}
	}
	public class LsDImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Ls-D");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 401;
			}
		}
	}
	public class LsQImpedanceMode : ImpedanceMode
	{
		private static readonly IDescriptor model = new Descriptor("Ls-Q");
		protected override IDescriptor Model
		{
			get
			{
				return model;
			}
		}
		protected override int Value
		{
			get
			{
				return 402;
			}
		}
	}

}
