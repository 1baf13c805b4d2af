/*
 * Models the AV command, which takes no parameters: it overrides only the mnemonic, and Clone
 * copies through the protected constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Models a command without parameters (AV)</summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Av : AsciiCommand, ICommand, ICloneable
	{
		public Av() : base() {}
		protected Av(Av x) : base(x) {}
		public object Clone() { return new Av(this); }
		protected override string Mnemonic { get { return "AV"; }}
	}
}
