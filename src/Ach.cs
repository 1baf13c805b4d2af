using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>
	/// Checks the AD converter.<br/><br/>
	/// Do not do any operation while ACH command is executing.
	/// ACH command triggers all ADCs for ADC calibration.
	/// It should be noted that the HS ADC(s) will be unusable 
	/// for a period as the AD converter continuously reports errors.
	/// </summary>
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Ach : AsciiCommand, ICommand, ICloneable
	{
		/// <summary>
		/// ACH takes no parameters; other operations should wait until it finishes.
		/// </summary>
		public Ach() {}
		protected Ach(Ach x) : base(x) {}
		public object Clone() { return(new Ach(this)); }
		/// <summary>
		/// Only the mnemonic is sent, so all converters are triggered, not one channel.
		/// </summary>
		protected override string Mnemonic { get { return("ACH"); } }
	}
}
