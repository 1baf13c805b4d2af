/*
 * Models the BSM command, which has no parameters; the class supplies only its mnemonic, and Clone
 * builds the copy through the protected constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Models a command without parameters (BSM)</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Bsm : AsciiCommand, ICommand, ICloneable
	{
		public Bsm() : base() {}


		protected Bsm(Bsm x) : base(x) {}


		public object Clone() { return new Bsm(this); }


		protected override string Mnemonic { get { return "BSM"; } }
	}
}
