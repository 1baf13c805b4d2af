namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

	/// <summary>
	///  <para>Returns the channel number of the HCSMU connected to the HCSMU CHANNEL A connector.</para>
	///  <para>
	///		This is a <b>read</b> command.
	///  </para>
	/// </summary>
	[XmlRoot("ErpfhcaQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErpfhcaQ : AsciiCommand, ICommand
	{
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErpfhcaQ()
		{
		}	
		
		protected ErpfhcaQ(ErpfhcaQ x)
			: base(x)
		{
		}
		
		public object Clone()
		{
			return new ErpfhcaQ(this);
		}
		
		protected override string Mnemonic 
		{
			get
			{
				return "ERPFHCA?";
			}
		}
	} // End of ErpfhcaQ



	public class ErpfhcaQR : AsciiQueryResponse
	{
		public readonly int Hcsmu;
		
		public static ErpfhcaQR Parse(string response)
		{
			return new ErpfhcaQR(response);
		}

		private ErpfhcaQR(string response)
		{
			if (response == null) throw new ArgumentNullException();
			try
			{
				// Exactly one field is required; a reply like "1,2" fails before int parsing.
				string[] tokens = response.Split(',');
				// This throw is caught below and rewrapped, so callers always see the ERPFHCA?
				// message.
				if (tokens.Length != 1) throw new ArgumentException("Comma separated hcsmu is expected: ", response);

				// Surrounding whitespace is accepted by int.Parse; any other text throws.
				Hcsmu = int.Parse(tokens[0]);
			}
			catch (Exception e)
			{
				throw new ArgumentException("Invalid response for ERPFHCA?: " + response, e);
			}
		}
	}


}
