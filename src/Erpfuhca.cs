namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using XS = System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	/// <summary>
	/// 	<para>Selects the channel number of the SMU to be used for high current/high voltage
	///  	measurement.</para>
	/// 	<para>
	///			This is a <b>write</b> command.
	///			As a counterpart, there is 
	///			<see cref="ErpfuhcaQ">read</see> command.
	///  	</para>
	/// </summary>
	[XS.XmlRoot("Erpfuhca", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Erpfuhca : AsciiCommand, ICommand
	{
		
		/// <summary>
		/// Both channels are stored with Channel.Null, never null, because the constructor and
		/// setters replace null.
		/// </summary>
		private Channel vSmu;
		private Channel iSmu;
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public Erpfuhca() : this(Channel.Null, Channel.Null)
		{
		}
	
		/// <summary>
		/// 	Creates a command object with the given settings.
		/// </summary>
		/// <param name="vSmu">
		/// 	The SMU channel that will force the high voltage output.
		/// </param>
		/// <param name="iSmu">
		/// 	The SMU channel that will measure the high current output.
		/// </param>
		public Erpfuhca(Channel vSmu, Channel iSmu) 
		{
			// Each null argument becomes Channel.Null on its own, so one channel can be set while
			// the other is not.
			this.vSmu = vSmu ?? Channel.Null;
			this.iSmu = iSmu ?? Channel.Null;
		}
	
		protected Erpfuhca(Erpfuhca x)
			: base(x)
		{
			this.vSmu = x.vSmu;
			this.iSmu = x.iSmu;
		}
		
		[XS.XmlIgnore]
		public Channel VSmu
		{
			get { return this.vSmu; }
			set { this.vSmu = value ?? Channel.Null; }
		}
		
		/// <summary>
		/// Gets the value of the first ERPFUHCA command parameter.
		/// </summary>
		/// <value>The value of the command.</value>
		public int VSmuCode
		{
			get { return this.vSmu.Code; }
			// The XML form of VSmu; the Channel property itself is XmlIgnore.
			set { this.vSmu = Channel.Decode(value); }
		}
		
		[XS.XmlIgnore]
		public Channel ISmu
		{
			get { return this.iSmu; }
			set { this.iSmu = value ?? Channel.Null; }
		}
		
		/// <summary>
		/// Gets the value of the second ERPFUHCA command parameter.
		/// </summary>
		/// <value>The value of the command.</value>
		public int ISmuCode
		{
			get { return this.iSmu.Code; }
			// The XML form of ISmu, sent as the second parameter.
			set { this.iSmu = Channel.Decode(value); }
		}

		/// <summary>
		/// True if either channel is unset; one unset side is enough to make this count as
		/// dissolving.
		/// </summary>
		[XS.XmlIgnore]
		public bool Dissolving
		{
			// Uses || so a half-set pair also counts; Compose still sends the other channel's
			// code.
			get { return this.vSmu.Equals(Channel.Null) || this.iSmu.Equals(Channel.Null); }
		}
		
		public object Clone()
		{
			return new Erpfuhca(this);
		}
		
		protected override string Mnemonic 
		{
			get
			{
				return "ERPFUHCA";
			}
		}
				
		protected override string Compose()
		{
			// Each unset side becomes 0 on its own: only VSmu set to code 1 sends "ERPFUHCA 1,0".
			return Assemble(this.vSmu.Equals(Channel.Null) ? Typesafe.Cast<ICommandParameter>(new VolatileCommandParameter(0)) : Typesafe.Cast<ICommandParameter>(this.vSmu),
							this.iSmu.Equals(Channel.Null) ? Typesafe.Cast<ICommandParameter>(new VolatileCommandParameter(0)) : Typesafe.Cast<ICommandParameter>(this.iSmu));
		}
	} // End of Erpfuhca
	

	/// <summary>
	///  <para>Gets the channel number of the SMU to be used for high current/high voltage
	///  measurement.</para>
	///  <para>
	///		This is a <b>read</b> command.
	///		As a counterpart, there is 
	///		<see cref="Erpfuhca">write</see> command.
	///  </para>
	/// </summary>
	[XS.XmlRoot("ErpfuhcaQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErpfuhcaQ : AsciiCommand, ICommand
	{
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErpfuhcaQ()
		{
		}	
		
		protected ErpfuhcaQ(ErpfuhcaQ x)
			: base(x)
		{
		}
		
		public object Clone()
		{
			return new ErpfuhcaQ(this);
		}

		protected override string Mnemonic 
		{
			get
			{
				return "ERPFUHCA?";
			}
		}
	} // End of ErpfuhcaQ


	/// <summary>
	/// Parsed reply of ERPFUHCA?; fields are in the same order as the write command.
	/// </summary>
	public class ErpfuhcaQR : AsciiQueryResponse
	{
		public readonly int Vsmu;
		public readonly int Ismu;
		
		public static ErpfuhcaQR Parse(string response)
		{
			return new ErpfuhcaQR(response);
		}

		private ErpfuhcaQR(string response)
		{
			if (response == null) throw new ArgumentNullException();
			try
			{
				// Exactly two fields are required; one or three fields are rejected before
				// parsing.
				string[] tokens = response.Split(',');
				// Caught below and rewrapped, so the message callers see names ERPFUHCA?.
				if (tokens.Length != 2) throw new ArgumentException("Comma separated vsmu and ismu pair is expected: ", response);

				// 0 in either field matches the unset value written by Erpfuhca.
				Vsmu = int.Parse(tokens[0]);
				Ismu = int.Parse(tokens[1]);
			}
			catch (Exception e)
			{
				throw new ArgumentException("Invalid response for ERPFUHCA?: " + response, e);
			}
		}
	}

}
