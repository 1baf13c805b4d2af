namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	
	/// <summary>
	/// <para>This command queries the option of the SMU used in high current measurement. The
	/// returned value indicates one of the following options: -HC6: (Agilent 41508B) or
	/// -HC5: (Agilent 41508A)</para>
	/// 	<para>
	///			This is a <b>read</b> command.
	///  	</para>
	/// </summary>
	[System.Xml.Serialization.XmlRoot("ErpfuhcmaxQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErpfuhcmaxQ : AsciiCommand, ICommand
	{
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErpfuhcmaxQ()
		{
		}	
		
		protected ErpfuhcmaxQ(ErpfuhcmaxQ x)
			: base(x)
		{
		}
		
		public object Clone()
		{
			return new ErpfuhcmaxQ(this);
		}

		protected override string Mnemonic 
		{
			get
			{
				return "ERPFUHCMAX?";
			}
		}
	} // End of ErpfuhcmaxQ


	public class ErpfuhcmaxQR : AsciiQueryResponse
	{
		/// <summary>
		/// Comparison values for Option; the parser does not limit the reply to these two.
		/// </summary>
		public const int Max500A = 500;
		public const int Max1500A = 1500;
		public readonly int Option;
		
		public static ErpfuhcmaxQR Parse(string response)
		{
			return new ErpfuhcmaxQR(response);
		}

		private ErpfuhcmaxQR(string response)
		{
			if (response == null) throw new ArgumentNullException();
			try
			{
				// Any integer is accepted, so values other than 500 or 1500 reach callers
				// unchanged.
				Option = int.Parse(response);
			}
			catch (Exception e)
			{
				throw new ArgumentException("Invalid response for ERPFUHCMAX?: " + response, e);
			}
		}
	}


}
