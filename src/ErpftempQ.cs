namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	/// <summary>
	/// 	<para>
	///  	Returns the DUT temperature of the SMU channel (SMUch1 or SMUch2) or the CMU, and the CPU board temperature of the (H)FMU.
	///  	</para>
	/// 	<para>
	///			This is a <b>read</b> command.
	///  	</para>
	/// </summary>
	[XmlRoot("ErpftempQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErpftempQ : AsciiCommand, ICommand
	{

		/// <summary>
		/// Both fields are enums and are written in this order as the two query parameters.
		/// </summary>
		private ErpftempQ.Channels ch; 
		private ErpftempQ.Types type; 
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErpftempQ() : this(Channels.Ch1,Types.Temperature)
		{
		}
		
		/// <summary>
		/// No validation; casted values outside Channels or Types are sent as they are.
		/// </summary>
		public ErpftempQ(Channels ch, Types type)
		{
			this.ch = ch;
			this.type = type;
		}
	
		protected ErpftempQ(ErpftempQ x)
			: base(x)
		{
			this.ch = x.ch;
			this.type = x.type;
		}
		
		/// <summary>
		/// 	to indicate SMU-ch1 DUT temperature of the (H)FMU, and CPU board temperature of the (H)FMU.
		/// 	to indicate SMU-ch2 DUT temperature of the (H)FMU, and CPU board temperature of the (H)FMU.
		/// </summary>
		/// <value>SMU CH1 is selected by default.
		/// <b>Ch1</b>: SMU ch1 DUT temperature<br/>
		/// <br/>
		/// <b>Ch2</b>: SMU ch2 DUT temperature<br/>
		/// </value>
		public ErpftempQ.Channels Ch
		{
			get { return this.ch; }
			set { this.ch = value; }
		}
		
		/// <summary>
		/// 	to indicate DUT temperature of the (H)FMU.
		/// 	to indicate the temperature of the thermal couple.
		/// 	to indicate the temperature measured with the thermal sensor on the (H)FMU CPU board.
		/// </summary>
		/// <value>Temperature is selected by default.
		/// <b>Temperature</b>: DUT temperature<br/>
		/// <br/>
		/// <b>TcTemperature</b>: the temperature of the thermal couple.<br/>
		/// <br/>
		/// <b>PcbTemperature</b>: Temperature measured with the thermal sensor on the SMU board.<br/>
		/// </value>
		public ErpftempQ.Types Type
		{
			get { return this.type; }
			set { this.type = value; }
		}
		
		public object Clone()
		{
			return new ErpftempQ(this);
		}
		
		protected override string Mnemonic 
		{
			get
			{
				return "ERPFTEMP?";
			}
		}
				
		protected override string Compose()
		{
			// Channel first, then type: Ch2 with PcbTemperature sends "ERPFTEMP? 2,2".
			return this.Assemble(new VolatileCommandParameter((int)this.ch),new VolatileCommandParameter((int)this.type));
		}
		
		/// <summary>
		/// Acccording to the Enum Member switch of the ERPFTEMP? command.
		/// </summary>
		public enum Channels
		{
			/// <summary>
			/// Channels start at 1 while Types start at 0; both are sent as their numeric value.
			/// </summary>
			Ch1 = 1,
			Ch2 = 2
		}
		
		/// <summary>
		/// Acccording to the Enum Member switch of the ERPFTEMP? command.
		/// </summary>
		public enum Types
		{
			Temperature = 0,
			TcTemperature = 1,
			PcbTemperature = 2
		}

	} // End of ErpftempQ
	
	public class ErpftempQR : AsciiQueryResponse
	{
		public readonly double Temperature;
		
		public static ErpftempQR Parse(string response)
		{
			return new ErpftempQR(response);
		}

		private ErpftempQR(string response)
		{
			if (response == null) throw new ArgumentNullException();
			try
			{
				Temperature = double.Parse(response, System.Globalization.CultureInfo.InvariantCulture);
			}
			catch (Exception e)
			{
				throw new ArgumentException("Invalid response for ERPFTEMP?: " + response, e);
			}
		}
	}

}
