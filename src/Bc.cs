/*
 * Models the BC command, which takes no parameters: it overrides only the mnemonic, and Clone
 * copies through the protected constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Models a command without parameters (BC)</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Bc : AsciiCommand, ICommand, ICloneable
	{
		public Bc() : base() {}


		protected Bc(Bc x) : base(x) {}


		public object Clone() { return new Bc(this); }


		protected override string Mnemonic
		{ get{ return "BC"; } }
	}
}
