/*
 * Defines INTLKVTH, which carries an interlock voltage threshold, the matching INTLKVTH? query,
 * and the parser for its reply. The command keeps only the two threshold constants, and the reply
 * parser reads a single number in the invariant culture.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Intlkvth : AsciiCommand, ICloneable
	{
		public const double InterlockVth42V = 42;
		public const double InterlockVth0V = 0;

		public Intlkvth() : this(Intlkvth.InterlockVth42V)
		{ }
		public Intlkvth(double voltage)
		{
			this.voltage = Regulate(voltage);
		}
		protected Intlkvth(Intlkvth x) : base(x)
		{
			this.voltage = x.voltage;
		}

		public double Voltage
		{
			get
			{
				return voltage;
			}
			set
			{
				voltage = Regulate(value);
			}
		}

		#region ICloneable Members

		public new object Clone()
		{
			return new Intlkvth(this);
		}

		#endregion

		#region AsciiCommand Members

		protected override string Mnemonic
		{
			get { return "INTLKVTH"; }
		}

		protected override string Compose()
		{
			return Assemble(new VolatileCommandParameter(voltage));
		}

		#endregion

		/// <summary>
		/// Any value other than exactly 0 is forced to 42. For example, 10 and -5 both become 42,
		/// and so does NaN, since it never equals 0.
		/// </summary>
		private static double Regulate(double value)
		{
			if (value == Intlkvth.InterlockVth0V)
			{
				return value;
			}
			return Intlkvth.InterlockVth42V;
		}
		private double voltage;
	}
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class IntlkvthQ : AsciiCommand, ICloneable
	{
		public IntlkvthQ()
		{
		}
		protected IntlkvthQ(IntlkvthQ x) : base(x)
		{
		}

		#region ICloneable Members

		public new object Clone()
		{
			return new IntlkvthQ(this);
		}

		#endregion

		#region AsciiCommand Members

		/// <summary>
		/// There is no Compose override, so the query is sent with whatever the base class composes
		/// for a bare mnemonic.
		/// </summary>
		protected override string Mnemonic
		{
			get { return "INTLKVTH?"; }
		}

		#endregion
	}
	public class IntlkvthQR : AsciiQueryResponse
	{
		public static IntlkvthQR Parse(String response)
		{
			return new IntlkvthQR(response);
		}

		private IntlkvthQR(String response)
		{
			if (null == response)
			{
				throw new ArgumentNullException();
			}
			try
			{
				// The invariant culture makes a reply such as 42.0 parse the same under any
				// machine locale; any parse failure is rewrapped as ArgumentException with the raw
				// text.
				Voltage = Double.Parse(response, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch(Exception e)
			{
				throw new ArgumentException("Invalid response for INTLKVTH?: " + response, e);
			}
		}
		public readonly double Voltage;
	}
}
