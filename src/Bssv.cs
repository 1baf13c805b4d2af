/*
 * Models the BSSV command, which has no parameters; the class supplies only its mnemonic, and
 * Clone builds the copy through the protected constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Models a command without parameters (BSSV)</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Bssv : AsciiCommand, ICommand, ICloneable
	{
		public Bssv() : base() {}


		protected Bssv(Bssv x) : base(x) {}


		public object Clone() { return new Bssv(this); }


		protected override string Mnemonic { get { return "BSSV"; } }

	}
}
