/*
 * Models the XXLFQ command, which sets the line frequency. A settable enum picks 50 or 60 Hz, and
 * Compose sends that enum's numeric value as the single parameter.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot("XxLfq", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class LineFrequency : AsciiCommand
	{
		[XmlType(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.XxLfq")]
		public enum Frequencies {
			F50Hz = 50,
			F60Hz = 60
		}

		Frequencies frequency;


		public LineFrequency()
		{
			frequency = Frequencies.F50Hz;
		}
		protected LineFrequency(LineFrequency x) : base(x)
		{
			this.frequency = x.frequency;
		}

		public Frequencies Frequency { get { return frequency; } set { frequency = value; } }

		public object Clone()
		{
			return new LineFrequency(this);
		}


		protected override string Mnemonic { get { return "XXLFQ"; } }
		/// <summary>
		/// Casting the enum yields the number itself, so F60Hz is sent as 60. An undefined value
		/// assigned through Frequency is sent unchanged.
		/// </summary>
		protected override string Compose()
		{
			return base.Assemble(
				new VolatileCommandParameter((int)frequency));
		}
	}
}
