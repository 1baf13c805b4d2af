/*
 * Defines the LIM command, its LIM? query and the reply parser. Lim stores one raw limit and
 * composes it after an integer mode. Subclasses choose the mode and how a limit is clamped and
 * qualified: Lim1 and LimTypical both send mode 1, and Lim2 sends mode 2. LimQ1 and LimQ2 send
 * LIM? with the matching mode, and LimQR reads the numeric reply.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	#region Lim
	public abstract class Lim : AsciiCommand, ICloneable
	{
		private double limit;

		#region ICloneable Members

		public abstract new object Clone();

		#endregion

		#region Construct
		/// <summary>
		/// The raw value is stored without QualifyLimit, so clamping applies only through the Limit
		/// and LimitValue setters and the Limit getter.
		/// </summary>
		protected Lim(double limit)
		{
			this.limit = limit;
		}
		protected Lim(Lim x) : base(x)
		{
			this.limit = x.limit;
		}
		#endregion

		#region LIM Specific
		protected abstract int GetMode();
		protected abstract IQualifiedDouble QualifyLimit(double value);

		public int Mode
		{
			get
			{
				return GetMode();
			}
		}
		/// <summary>
		/// Each get builds a fresh qualified value from the stored limit. A null set is treated as
		/// 0, which Lim1 clamps up to 200 and Lim2 up to 1.
		/// </summary>
		[XmlIgnore()]
		public IQualifiedDouble Limit
		{
			get
			{
				return QualifyLimit(limit);
			}
			set
			{
				limit = QualifyLimit(value == null ? 0 : value.Value).Value;
			}
		}
		public double LimitValue
		{
			get
			{
				return limit;
			}
			set
			{
				limit = QualifyLimit(value).Value;
			}
		}
		#endregion
		#region AsciiCommand
		protected override string Mnemonic
		{
			get
			{
				return "LIM";
			}
		}
		/// <summary>
		/// Sends the mode first and the stored limit second, as two separate parameters.
		/// </summary>
		protected override string Compose()
		{
			return Assemble(new VolatileCommandParameter(GetMode()), new VolatileCommandParameter(limit));
		}
		#endregion
	}
	#endregion
	#region Lim1
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Lim1 : Lim
	{
		public Lim1() : base(LimitTraits.MaxValue)
		{ }
		protected Lim1(Lim1 x) : base(x)
		{ }

		/// <summary>
		/// Bounds for mode 1: limits are clamped to 200..20000, and a resolution of 100 is handed
		/// to the qualified value.
		/// </summary>
		public class LimitTraits
		{
			public const double MinValue = 200;
			public const double MaxValue = 20000;
			public const double Resolution = 100;
		}

		#region ICloneable Members

		public override object Clone()
		{
			return new Lim1(this);
		}
		#endregion
		#region Lim
		protected override int GetMode()
		{
			return 1;
		}
		protected override IQualifiedDouble QualifyLimit(double value)
		{
			// Clamps by nesting Min inside Max; for example, 50000 becomes 20000 and 150 becomes
			// 200. This code does not round the value to the resolution.
			return new QualifiedDouble(
				Math.Max(LimitTraits.MinValue, Math.Min(LimitTraits.MaxValue, value)),
				int.MaxValue,
				LimitTraits.Resolution,
				new ValidValidityQualifier()
				);
		}
		#endregion
	}
	#endregion
	#region Lim2
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Lim2 : Lim
	{
		public Lim2() : base(LimitTraits.MaxValue)
		{ }
		protected Lim2(Lim2 x) : base(x)
		{ }
		public class LimitTraits
		{
			public const double MinValue = 1;
			public const double MaxValue = 1500;
			public const double Resolution = 1;
		}

		#region ICloneable Members

		public override object Clone()
		{
			return new Lim2(this);
		}
		#endregion
		#region Lim
		protected override int GetMode()
		{
			return 2;
		}
		protected override IQualifiedDouble QualifyLimit(double value)
		{
			// Same clamp with the mode 2 bounds: 0 becomes 1, 2000 becomes 1500, and 700 stays
			// 700.
			return new QualifiedDouble(
				Math.Max(LimitTraits.MinValue, Math.Min(LimitTraits.MaxValue, value)),
				int.MaxValue,
				LimitTraits.Resolution,
				new ValidValidityQualifier()
				);
		}
		#endregion
	}
	#endregion
	#region LimTypical
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class LimTypical : Lim
	{
		public LimTypical() : base(LimitTraits.Value)
		{ }
		protected LimTypical(LimTypical x) : base(x)
		{ }

		private class LimitTraits
		{
			public const double Value = 10000;
		}

		#region ICloneable Members
		public override object Clone()
		{
			return new LimTypical(this);
		}
		#endregion
		#region Lim
		/// <summary>
		/// Shares mode 1 with Lim1, so the composed command differs from Lim1 only in the limit
		/// value it holds.
		/// </summary>
		protected override int GetMode()
		{
			return 1;
		}
		/// <summary>
		/// Ignores the argument: both setters store the Value of a full-scale qualified double
		/// built from 10000, whatever was assigned.
		/// </summary>
		protected override IQualifiedDouble QualifyLimit(double value)
		{
			return new FullScaleQualifiedDouble(LimitTraits.Value);
		}
		#endregion
	}
	#endregion
	#region LimQ
	public abstract class LimQ : AsciiCommand, ICloneable
	{
		#region Construct
		protected LimQ()
		{
		}
		protected LimQ(LimQ x) : base(x)
		{
		}
		#endregion
		#region LIM? Specific
		protected abstract int GetMode();
		public int Mode
		{
			get
			{
				return GetMode();
			}
		}
		#region ICloneable Members
		/// <summary>
		/// Hides the base Clone; each concrete query overrides this to return its own type.
		/// </summary>
		public abstract new object Clone();
		#endregion
		#endregion
		#region AsciiCommand Overrides
		protected override string Mnemonic
		{
			get
			{
				return "LIM?";
			}
		}
		protected override string Compose()
		{
			return Assemble(new VolatileCommandParameter(GetMode()));
		}
		#endregion
	}
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class LimQ1 : LimQ
	{
		public LimQ1()
		{
		}
		protected LimQ1(LimQ1 x) : base(x)
		{
		}
		#region ICloneable Members
		public override object Clone()
		{
			return new LimQ1(this);
		}
		#endregion
		protected override int GetMode()
		{
			return 1;
		}
	}
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class LimQ2 : LimQ
	{
		public LimQ2()
		{
		}
		protected LimQ2(LimQ2 x) : base(x)
		{ }

		#region ICloneable Members

		public override object Clone()
		{
			return new LimQ2(this);
		}
		#endregion
		protected override int GetMode()
		{
			return 2;
		}
	}
	#endregion
	#region LimQR
	public class LimQR : AsciiQueryResponse
	{
		public static LimQR Parse(String response)
		{
			return new LimQR(response);
		}

		private LimQR(String response)
		{
			if (null == response)
			{
				throw new ArgumentNullException();
			}
			try
			{
				// Parsed in the invariant culture, as for INTLKVTH?; a malformed reply surfaces as
				// ArgumentException carrying the raw text and the original exception.
				Limit = Double.Parse(response, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch(Exception e)
			{
				throw new ArgumentException("Invalid response for LIM?: " + response, e);
			}
		}
		public readonly double Limit;
	}
	#endregion
}
