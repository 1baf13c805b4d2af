namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	/// <summary>
	/// 	<para>Queries a command operation to start, immediately after the previous GNDU
	///   connection command operation has completed.</para>
	/// 	<para>
	///			This is a <b>write</b> command.
	///  	</para>
	/// </summary>
	[XmlRoot("Erpfqg", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Erpfqg : AsciiCommand, ICommand
	{
		

		/// <summary>
		/// Default Nop sends 0; Aux sends 1.
		/// </summary>
		private Erpfqg.Operation state; 
		
		/// <summary>
		///		Creates a default command object.
		///		<see cref="Operation.Nop"/> is selected by default.
		/// </summary>
		public Erpfqg() : this(Erpfqg.Operation.Nop)
		{
		}

		/// <summary>
		/// 	Creates a command object with the given settings.
		/// </summary>
		/// <param name="state">
		/// 	Executes the auxiliary process if the first GNDU connection command operation is done.
		/// </param>
		public Erpfqg(Erpfqg.Operation state) 
		{
			// The enum is sent by its numeric value, so casting other integers here reaches the
			// instrument unchanged.
			this.state = state;
		}
	
		protected Erpfqg(Erpfqg x)
			: base(x)
		{
			this.state = x.state;
		}
		
		/// <summary>
		/// 	Executes the auxiliary process if the first GNDU connection command operation is done.
		/// </summary>
		/// <value>
		/// <b>Aux</b> to indicate wanting to execute the auxiliary process<br/>
		/// <br/>
		/// <b>Nop</b> to indicate not needed to execute the auxiliary process<br/>
		/// </value>
		public Erpfqg.Operation State
		{
			get { return this.state; }
			set { this.state = value; }
		}
		
		public object Clone()
		{
			return new Erpfqg(this);
		}
		
		protected override string Mnemonic 
		{
			get
			{
				return "ERPFQG";
			}
		}
				
		protected override string Compose()
		{
			// One integer parameter, e.g. Aux gives "ERPFQG 1".
			return this.Assemble(new VolatileCommandParameter((int)this.state));
		}
		
		/// <summary>
		/// Acccording to the Enum Member switch of the ERPFQG command.
		/// </summary>
		public enum Operation
		{
			/// <summary>
			/// These numbers are the wire values; changing them changes the command sent.
			/// </summary>
			Nop = 0,
			Aux = 1
		}
	} // End of Erpfqg
}
