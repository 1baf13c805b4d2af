/*
 * Models the BGV command, which has no parameters; the class supplies only its mnemonic, and Clone
 * builds the copy through the protected constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Models a command without parameters (BGV)</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Bgv : AsciiCommand, ICommand, ICloneable
	{
		public Bgv() : base() {}


		protected Bgv(Bgv x) : base(x) {}


		public object Clone() { return new Bgv(this); }


		protected override string Mnemonic
		{ get{ return "BGV"; } }

	}
}
