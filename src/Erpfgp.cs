namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	/// <summary>
	/// 	<para>Selects the connection of (G)SMU used for SMU-GNDU connection.</para>
	/// 	<para>
	///			This is a <b>write</b> command.
	///			As a counterpart, there is 
	///			<see cref="ErpfgpQ">read</see> command.
	///  	</para>
	/// </summary>
	[XmlRoot("Erpfgp", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Erpfgp : AsciiCommand, ICommand
	{
		

		/// <summary>
		/// A value type enum, so unlike the Channel-based commands no null fallback is needed.
		/// </summary>
		private Erpfgp.Route state; 
		
		/// <summary>
		///		Creates a default command object.
		///		<see cref="Route.Open"/> is selected by default.
		/// </summary>
		public Erpfgp() : this(Erpfgp.Route.Open)
		{
		}

		/// <summary>
		/// 	Creates a command object with the given settings.
		/// </summary>
		/// <param name="state">
		/// 	The connection state between GNDU and the selected channel of SMU.
		/// </param>
		public Erpfgp(Erpfgp.Route state) 
		{
			// Any integer cast to Route is accepted here and sent unchanged; there is no range
			// check.
			this.state = state;
		}
	
		protected Erpfgp(Erpfgp x)
			: base(x)
		{
			this.state = x.state;
		}
		
		/// <summary>
		/// 	Gets or sets the connection state between GNDU and the selected channel of SMU.
		/// </summary>
		/// <value>The value of GNDU connection route.</value>
		public Erpfgp.Route State
		{
			get { return this.state; }
			set { this.state = value; }
		}
		
		public object Clone()
		{
			return new Erpfgp(this);
		}
		
		protected override string Mnemonic 
		{
			get
			{
				return "ERPFGP";
			}
		}
				
		protected override string Compose()
		{
			// The enum's numeric value is the wire parameter: Open sends 0, GSmu sends 1.
			return this.Assemble(new VolatileCommandParameter((int)this.state));
		}
		
		/// <summary>
		/// Acccording to the Enum Member switch of the ERPFGP command.
		/// </summary>
		public enum Route
		{
			/// <summary>
			/// These values are sent as they are, so renumbering them changes the command on the
			/// wire.
			/// </summary>
			Open = 0,
			GSmu = 1
		}

	} // End of Erpfgp
	

	/// <summary>
	///  <para>Gets the connection of (G)SMU used for SMU-GNDU connection.</para>
	///  <para>
	///		This is a <b>read</b> command.
	///		As a counterpart, there is 
	///		<see cref="Erpfgp">write</see> command.
	///  </para>
	/// </summary>
	[XmlRoot("ErpfgpQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErpfgpQ : AsciiCommand, ICommand
	{
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErpfgpQ()
		{
		}	
		
		protected ErpfgpQ(ErpfgpQ x)
			: base(x)
		{
		}
		
		public object Clone()
		{
			return new ErpfgpQ(this);
		}

		protected override string Mnemonic 
		{
			get
			{
				return "ERPFGP?";
			}
		}
	} // End of ErpfgpQ



	/// <summary>
	/// Parsed reply of ERPFGP?; kept as int, so it can be compared with (int)Erpfgp.Route.
	/// </summary>
	public class ErpfgpQR : AsciiQueryResponse
	{
		public readonly int State;
		
		public static ErpfgpQR Parse(string response)
		{
			return new ErpfgpQR(response);
		}

		private ErpfgpQR(string response)
		{
			if (response == null) throw new ArgumentNullException();
			try
			{
				State = int.Parse(response);
			}
			catch (Exception e)
			{
				throw new ArgumentException("Invalid response for ERPFGP?: " + response, e);
			}
		}
	}


}
