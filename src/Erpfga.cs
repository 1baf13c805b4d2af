namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	/// <summary>
	/// 	<para>Selects the (G)SMU channel used for SMU-GNDU connection.</para>
	/// 	<para>
	///			This is a <b>write</b> command.
	///			As a counterpart, there is 
	///			<see cref="ErpfgaQ">read</see> command.
	///  	</para>
	/// </summary>
	[XmlRoot("Erpfga", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Erpfga : AsciiCommand, ICommand
	{
		
		private Channel gSmu;
			
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public Erpfga() : this(Channel.Null)
		{
		}
	
		/// <summary>
		/// 	Creates a command object with the given settings.
		/// </summary>
		/// <param name="gSmu">
		/// 	The channel of the SMU which is connected between GNDU and FGU/GNDU connection terminal.
		/// </param>
		public Erpfga(Channel gSmu) 
		{
			// Null means no channel; Channel.Null stands for it so that Compose can test with
			// Equals.
			this.gSmu = gSmu ?? Channel.Null;
		}
	
		protected Erpfga(Erpfga x)
			: base(x)
		{
			this.gSmu = x.gSmu;
		}
		
		[XmlIgnore]
		public Channel GSmu
		{
			get { return this.gSmu; }
			set { this.gSmu = value ?? Channel.Null; }
		}
		
		/// <summary>
		/// Gets the value of the ERPFGA command parameter.
		/// </summary>
		/// <value>The value of the command.</value>
		public int GSmuCode
		{
			get { return this.gSmu.Code; }
			// XML serialization goes through this code because GSmu is XmlIgnore.
			set { this.gSmu = Channel.Decode(value); }
		}
		
		/// <summary>
		/// True when no channel is selected, which makes the command disconnect rather than
		/// connect.
		/// </summary>
		public bool Dissolving
		{
			get { return this.gSmu.Equals(Channel.Null); }
		}
		
		public object Clone()
		{
			return new Erpfga(this);
		}
		
		protected override string Mnemonic 
		{
			get
			{
				return "ERPFGA";
			}
		}
				
		protected override string Compose()
		{
			// With no channel, a literal 0 is sent in place of the channel's own code, e.g.
			// "ERPFGA 0".
			return this.Assemble(this.gSmu.Equals(Channel.Null) ? Typesafe.Cast<ICommandParameter>(new VolatileCommandParameter(0)) : Typesafe.Cast<ICommandParameter>(this.gSmu));
		}
	} // End of Erpfga
	

	/// <summary>
	///  <para>Gets the (G)SMU channel number used for SMU-GNDU connection.</para>
	///  <para>
	///		This is a <b>read</b> command.
	///		As a counterpart, there is 
	///		<see cref="Erpfga">write</see> command.
	///  </para>
	/// </summary>
	[XmlRoot("ErpfgaQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErpfgaQ : AsciiCommand, ICommand
	{
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErpfgaQ()
		{
		}	
		
		protected ErpfgaQ(ErpfgaQ x)
			: base(x)
		{
		}
		
		public object Clone()
		{
			return new ErpfgaQ(this);
		}

		protected override string Mnemonic 
		{
			get
			{
				return "ERPFGA?";
			}
		}
	} // End of ErpfgaQ



	/// <summary>
	/// Parsed reply of ERPFGA?; 0 here matches the no-channel value written by Erpfga.
	/// </summary>
	public class ErpfgaQR : AsciiQueryResponse
	{
		public readonly int Gsmu;
		
		public static ErpfgaQR Parse(string response)
		{
			return new ErpfgaQR(response);
		}

		private ErpfgaQR(string response)
		{
			if (response == null) throw new ArgumentNullException();
			try
			{
				// int.Parse throws on an empty reply or one with a trailing field; both end up in
				// the catch below.
				Gsmu = int.Parse(response);
			}
			catch (Exception e)
			{
				throw new ArgumentException("Invalid response for ERPFGA?: " + response, e);
			}
		}
	}
	

}
