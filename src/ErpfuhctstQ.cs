namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

	/// <summary>
	/// <para>This command performs post repair SMU test of the HCSMU</para>
	///  <para>
	///		This is a <b>read</b> command.
	///  </para>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("ErpfuhctstQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErpfuhctstQ : AsciiCommand, ICommand
	{
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErpfuhctstQ()
		{
		}	
		
		protected ErpfuhctstQ(ErpfuhctstQ x)
			: base(x)
		{
		}
		
		public object Clone()
		{
			return new ErpfuhctstQ(this);
		}

		protected override string Mnemonic 
		{
			get
			{
				return "ERPFUHCTST?";
			}
		}
	} // End of ErpfuhctstQ

	/// <summary>
	/// The test outcome comes back as one integer with no further decoding.
	/// </summary>
	public class ErpfuhctstQR : AsciiQueryResponse
	{
		public readonly int Result;
		
		public static ErpfuhctstQR Parse(string response)
		{
			return new ErpfuhctstQR(response);
		}

		private ErpfuhctstQR(string response)
		{
			try
			{
				// A null reply makes int.Parse throw ArgumentNullException, handled just below.
				Result = int.Parse(response);
			}
			catch (ArgumentNullException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new ArgumentException("Invalid response for ERPFUHCTST?: " + response, e);
			}
		}
	}

}
