/*
 * Models the BSVM command, which has no parameters; the class supplies only its mnemonic, and
 * Clone builds the copy through the protected constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Models a command without parameters (BSVM)</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Bsvm : AsciiCommand, ICommand, ICloneable
	{
		public Bsvm() : base() {}


		protected Bsvm(Bsvm x) : base(x) {}


		public object Clone() { return new Bsvm(this); }


		protected override string Mnemonic { get{ return "BSVM"; } }
	}
}
