namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	/// <summary>
	/// 	<para>Selects the connection resistance subjected to the (G)SMU connected.</para>
	/// 	<para>
	///			This is a <b>write</b> command.
	///			As a counterpart, there is 
	///			<see cref="ErpfgrQ">read</see> command.
	///  	</para>
	/// </summary>
	[XmlRoot("Erpfgr", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Erpfgr : AsciiCommand, ICommand
	{
		

		/// <summary>
		/// Default is R1000Ohm, the largest of the listed resistances.
		/// </summary>
		private Erpfgr.Route state; 
		
		/// <summary>
		///		Creates a default command object.
		///		<see cref="Route.R1000Ohm"/> is selected by default.
		/// </summary>
		public Erpfgr() : this(Erpfgr.Route.R1000Ohm)
		{
		}

		/// <summary>
		/// 	Creates a command object with the given settings.
		/// </summary>
		/// <param name="state">
		/// 	The connection resistance between GNDU and the selected channel of SMU.
		/// </param>
		public Erpfgr(Erpfgr.Route state) 
		{
			// Values outside the enum are not rejected and are sent as their integer.
			this.state = state;
		}
	
		protected Erpfgr(Erpfgr x)
			: base(x)
		{
			this.state = x.state;
		}
		
		/// <summary>
		/// 	Gets or sets the connection resistance between GNDU and the selected channel of SMU.
		/// </summary>
		/// <value>The value of GNDU connection resistance.</value>
		public Erpfgr.Route State
		{
			get { return this.state; }
			set { this.state = value; }
		}
		
		public object Clone()
		{
			return new Erpfgr(this);
		}
		
		protected override string Mnemonic 
		{
			get
			{
				return "ERPFGR";
			}
		}
				
		protected override string Compose()
		{
			// The enum value is the resistance in ohms, so R100Ohm goes out as "ERPFGR 100".
			return this.Assemble(new VolatileCommandParameter((int)this.state));
		}
		
		/// <summary>
		/// Acccording to the Enum Member switch of the ERPFGR command.
		/// </summary>
		public enum Route
		{
			/// <summary>
			/// Member values double as wire parameters; keep each equal to its resistance in ohms.
			/// </summary>
			R0Ohm = 0,
			R10Ohm = 10,
			R100Ohm = 100,
			R1000Ohm = 1000
		}

	} // End of Erpfgr
	

	/// <summary>
	///  <para>Gets the connection resistance subjected to the (G)SMU connected.</para>
	///  <para>
	///		This is a <b>read</b> command.
	///		As a counterpart, there is 
	///		<see cref="Erpfgr">write</see> command.
	///  </para>
	/// </summary>
	[XmlRoot("ErpfgrQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErpfgrQ : AsciiCommand, ICommand
	{
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErpfgrQ()
		{
		}	
		
		protected ErpfgrQ(ErpfgrQ x)
			: base(x)
		{
		}
		
		public object Clone()
		{
			return new ErpfgrQ(this);
		}

		protected override string Mnemonic 
		{
			get
			{
				return "ERPFGR?";
			}
		}
	} // End of ErpfgrQ



	/// <summary>
	/// The reply is read as ohms; only 0, 10, 100 and 1000 map back to a Route member.
	/// </summary>
	public class ErpfgrQR : AsciiQueryResponse
	{
		public readonly int State;
		
		public static ErpfgrQR Parse(string response)
		{
			return new ErpfgrQR(response);
		}

		private ErpfgrQR(string response)
		{
			if (response == null) throw new ArgumentNullException();
			try
			{
				State = int.Parse(response);
			}
			catch (Exception e)
			{
				throw new ArgumentException("Invalid response for ERPFGR?: " + response, e);
			}
		}
	}


}
