/*
 * Pairs the parameterless XXLFQ? query with a response class whose static Parse turns the reply
 * text into a LineFrequency value.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class XxLfqQ : AsciiCommand
	{
		public XxLfqQ() {}
		protected XxLfqQ(XxLfqQ x) : base(x) {}

		public object Clone()
		{
			return new XxLfqQ(this);
		}


		protected override string Mnemonic { get { return "XXLFQ?"; } }
	}



	public class XxLfqQR : AsciiQueryResponse
	{
		public static XxLfqQR Parse(string response)
		{
			return new XxLfqQR(response);
		}


		readonly LineFrequency.Frequencies frequency;

		XxLfqQR(string response)
		{
			LineFrequency.Frequencies f = (LineFrequency.Frequencies)Enum.Parse(typeof(LineFrequency.Frequencies), response);
			// Enum.Parse also accepts numeric text for undefined values, so "55" would parse. This
			// check rejects anything but 50 or 60, while "60" and "F60Hz" both give F60Hz.
			if (Array.IndexOf(Enum.GetValues(typeof(LineFrequency.Frequencies)), f) < 0) {
				throw new ArgumentException("Invalid response for XXLFQ?: " + response, response);
			}
			frequency = f;
		}

		public LineFrequency.Frequencies Frequency {
			get { return frequency; }
		}
	}
}
