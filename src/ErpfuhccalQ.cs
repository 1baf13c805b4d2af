namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

	/// <summary>
	///  <para>Performs automatic calibration of the HCSMU of the SMU used in high current/high
	///   voltage measurement.</para>
	///  <para>
	///		This is a <b>read</b> command.
	///  </para>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("ErpfuhccalQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErpfuhccalQ : AsciiCommand, ICommand
	{
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErpfuhccalQ()
		{
		}	
		
		protected ErpfuhccalQ(ErpfuhccalQ x)
			: base(x)
		{
		}
		
		public object Clone()
		{
			return new ErpfuhccalQ(this);
		}

		protected override string Mnemonic 
		{
			get
			{
				return "ERPFUHCCAL?";
			}
		}
	} // End of ErpfuhccalQ


	/// <summary>
	/// The calibration outcome comes back as one integer with no further decoding.
	/// </summary>
	public class ErpfuhccalQR : AsciiQueryResponse
	{
		public readonly int Result;
		
		public static ErpfuhccalQR Parse(string response)
		{
			return new ErpfuhccalQR(response);
		}

		private ErpfuhccalQR(string response)
		{
			// No explicit null check; int.Parse throws ArgumentNullException for null.
			try
			{
				Result = int.Parse(response);
			}
			catch (ArgumentNullException)
			{
				throw;
			}
			catch (Exception e)
			{
				// Format and overflow errors are wrapped with the raw reply.
				throw new ArgumentException("Invalid response for ERPFUHCCAL?: " + response, e);
			}
		}
	}


}
