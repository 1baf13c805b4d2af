using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Stops the measurement currently being performed by the B1500.
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Ab : AsciiCommand, ICommand, ICloneable
	{
		/// <summary>
		/// Takes no parameters, so only the AB mnemonic is sent.
		/// </summary>
		public Ab() {}
		protected Ab(Ab x) : base(x) {}
		public object Clone() { return(new Ab(this)); }
		/// <summary>
		/// Inherits Compose, so the command text holds only this mnemonic.
		/// </summary>
		protected override string Mnemonic { get { return("AB"); } }
	}
}
