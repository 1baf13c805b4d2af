/*
 * Models the BGI command, which has no parameters; the class supplies only its mnemonic, and Clone
 * builds the copy through the protected constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Models a command without parameters (BGI)</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Bgi : AsciiCommand, ICommand, ICloneable
	{
		public Bgi() : base() {}


		protected Bgi(Bgi x) : base(x) {}


		public object Clone() { return new Bgi(this); }


		protected override string Mnemonic
		{ get{ return "BGI"; } }
	}
}
