namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

	/// <summary>
	///  <para>Select or deselect the fast iv channel.</para>
	///  <para>
	///		This is a <b>write</b> command.
	///		As a counterpart, there is 
	///		<see cref="ErpfdsQ">read</see> command.
	///  </para>
	/// </summary>
	[XmlRoot("Erpfds", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Erpfds : AsciiCommand, ICommand
	{
	
		private Switch state; 

		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public Erpfds() : this(Switch.Off)
		{
		}
	
		/// <summary>
		/// 	Creates a command object with the given settings.
		/// </summary>
		/// <param name="state">
		///		The status of the fast iv measurement.
		/// </param>
		public Erpfds(Switch state) 
		{
			// A null state falls back to Switch.Off, so State and StateCode never have to guard
			// against null.
			this.state = state ?? Switch.Off;
		}
	
		/// <summary>
		/// Copy constructor used by Clone; the base copies its own part first, then the state is
		/// shared, not duplicated.
		/// </summary>
		protected Erpfds(Erpfds x)
			: base(x)
		{
			this.state = x.state;
		}
		
		/// <summary>
		/// 	Gets or sets the state of the fast iv channel.
		/// </summary>
		[XmlIgnore]
		public Switch State
		{
			get { return this.state; }
			set { this.state = value ?? Switch.Off; }
		}

		/// <summary>
		/// Gets the value of the ERPFDS command parameter.
		/// </summary>
		/// <value>The value of the command.</value>
		public int StateCode
		{
			get { return this.state.Code; }
			// XML serialization round-trips through this integer, because State itself is marked
			// XmlIgnore.
			set { this.state = Switch.Decode(value); }
		}
		
		public object Clone()
		{
			return new Erpfds(this);
		}
		
		protected override string Mnemonic 
		{
			get
			{
				return "ERPFDS";
			}
		}
				
		protected override string Compose()
		{
			// The single parameter is the Switch itself; its Code is what goes out on the wire.
			return this.Assemble(this.state);
		}
	} // End of Erpfds
	

	/// <summary>
	///  <para>Gets the status of the fast iv channel.</para>
	///  <para>
	///		This is a <b>read</b> command.
	///		As a counterpart, there is 
	///		<see cref="Erpfds">write</see> command.
	///  </para>
	/// </summary>
	[XmlRoot("ErpfdsQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErpfdsQ : AsciiCommand, ICommand
	{
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErpfdsQ()
		{
		}	
		
		protected ErpfdsQ(ErpfdsQ x)
			: base(x)
		{
		}
		
		public object Clone()
		{
			return new ErpfdsQ(this);
		}

		protected override string Mnemonic 
		{
			get
			{
				return "ERPFDS?";
			}
		}
	} // End of ErpfdsQ



	/// <summary>
	/// Parsed reply of ERPFDS?; the raw integer is kept as sent and is not mapped back to a Switch.
	/// </summary>
	public class ErpfdsQR : AsciiQueryResponse
	{
		public readonly int State;
		
		public static ErpfdsQR Parse(string response)
		{
			return new ErpfdsQR(response);
		}

		private ErpfdsQR(string response)
		{
			// A null reply is rejected apart from malformed text, so callers can tell the two
			// failures apart.
			if (response == null) throw new ArgumentNullException();
			try
			{
				State = int.Parse(response);
			}
			catch (Exception e)
			{
				// Any parse failure, including overflow, is rewrapped with the raw reply for
				// diagnosis.
				throw new ArgumentException("Invalid response for ERPFDS?: " + response, e);
			}
		}
	}


}
