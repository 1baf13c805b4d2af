/*
 * Builds the XXERHPR command from a device address and a two-level state, sending both as integer
 * parameters in that order. The parameterless constructor yields the Null address and Low state,
 * which Compose sends as 0 and 0.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class XxErhpr : AsciiCommand, ICommand
	{
		/// <summary>
		/// The address codes are sparse, not sequential. Each member's numeric value is what goes
		/// out, so changing a value changes the command sent.
		/// </summary>
		public enum DeviceAddress {
			Null              = 0,
			HcHfOutputSw1     = 12,
			HcHfOutputSw2     = 14,
			HcHsOutputSw      = 16,
			HpHfHsOutputSw    = 17,
			HpGuardConnectionSw = 18,
			HvOutputSw        = 20,
			HvSeriesROutputSw = 39,
		}
		public enum DeviceState {
			Low               = 0,
			High              = 1
		}

		DeviceAddress address;
		DeviceState state;


		public XxErhpr()
		{
			this.address = DeviceAddress.Null;
			this.state = DeviceState.Low;
		}
		public XxErhpr(DeviceAddress address, DeviceState state)
		{
			this.address = address;
			this.state = state;
		}

		protected XxErhpr(XxErhpr x) : base(x)
		{
			this.address = x.address;
			this.state = x.state;
		}

		/// <summary>
		/// Address and State are written to XML by their enum names, so both survive a round trip.
		/// </summary>
		public DeviceAddress Address { get { return address; } set { address = value; } }
		public DeviceState State { get { return state; } set { state = value; } }

		public object Clone()
		{
			return new XxErhpr(this);
		}


		protected override string Mnemonic { get { return "XXERHPR"; } }
		protected override string Compose()
		{
			// Address precedes state; for example, HvOutputSw with High yields parameters 20 and
			// 1.
			return base.Assemble(
				new VolatileCommandParameter((int)address),
				new VolatileCommandParameter((int)state));
		}
	}
}
