/*
 * Defines a query with no parameters. It supplies only the mnemonic and does not override Compose,
 * so the command text comes from the base class.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class EruntQ : Generic.AsciiCommand, ICommand, ICloneable
	{
		public EruntQ() {}

		protected EruntQ(EruntQ x) : base(x) {}

		// ICloneable

		public object Clone()
		{
			return new EruntQ(this);
		}

		// Command
		protected override string Mnemonic
		{
			get
			{
				return "ERUNT?";
			}
		}
	}
}
