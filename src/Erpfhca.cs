namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	/// <summary>
	/// 	<para>Selects the HCSMU channel used for high current measurement (HCSMU CHANNEL A).</para>
	/// 	<para>
	///			This is a <b>write</b> command.
	///			As a counterpart, there is 
	///			<see cref="ErpfhcaQ">read</see> command.
	///  	</para>
	/// </summary>
	[XmlRoot("Erpfhca", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Erpfhca : AsciiCommand, ICommand
	{
		
		private Channel hcSmu;
	
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public Erpfhca() : this(Channel.Null)
		{
		}
	
		/// <summary>
		/// 	Creates a command object with the given settings.
		/// </summary>
		/// <param name="hcSmu">
		/// 	The channel of the HCSMU which is connected to the HCSMU CHANNEL connector.
		/// </param>
		public Erpfhca(Channel hcSmu) 
		{
			// Channel.Null is the no-channel marker; Compose turns it into a 0 parameter.
			this.hcSmu = hcSmu ?? Channel.Null;
		}
	
		protected Erpfhca(Erpfhca x)
			: base(x)
		{
			this.hcSmu = x.hcSmu;
		}
		
		[XmlIgnore]
		public Channel HcSmu
		{
			get { return this.hcSmu; }
			set { this.hcSmu = value ?? Channel.Null; }
		}
		
		/// <summary>
		/// Gets the value of the ERPFHCA command parameter.
		/// </summary>
		/// <value>The value of the command.</value>
		public int HcSmuCode
		{
			get { return this.hcSmu.Code; }
			// Serialized through this code because HcSmu is XmlIgnore.
			set { this.hcSmu = Channel.Decode(value); }
		}

		/// <summary>
		/// Derived from HcSmu and read-only, so it is left out of XML.
		/// </summary>
		[XmlIgnore]
		public bool Dissolving
		{
			get { return this.hcSmu.Equals(Channel.Null); }
		}
		
		public object Clone()
		{
			return new Erpfhca(this);
		}
		
		protected override string Mnemonic 
		{
			get
			{
				return "ERPFHCA";
			}
		}
				
		protected override string Compose()
		{
			// Sending 0 means no HCSMU is assigned to CHANNEL A; otherwise the channel's code is
			// sent.
			return this.Assemble(this.hcSmu.Equals(Channel.Null) ? Typesafe.Cast<ICommandParameter>(new VolatileCommandParameter(0)) : Typesafe.Cast<ICommandParameter>(this.hcSmu));
		}
	} // End of Erpfhca
	


}
