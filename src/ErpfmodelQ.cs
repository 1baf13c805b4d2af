namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System;
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

	/// <summary>
	///  <para>Returns the current model number of the fast iv channel.</para>
	///  <para>
	///		This is a <b>read</b> command.
	///  </para>
	/// </summary>
	[XmlRoot("ErpfmodelQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErpfmodelQ : AsciiCommand, ICommand
	{
		
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErpfmodelQ()
		{
		}	
		
		protected ErpfmodelQ(ErpfmodelQ x)
			: base(x)
		{
		}
		
		public object Clone()
		{
			return new ErpfmodelQ(this);
		}

		protected override string Mnemonic 
		{
			get
			{
				return "ERPFMODEL?";
			}
		}
	} // End of ErpfmodelQ



	public class ErpfmodelQR : AsciiQueryResponse
	{
		public readonly string Model;
		
		public static ErpfmodelQR Parse(string response)
		{
			return new ErpfmodelQR(response);
		}

		private ErpfmodelQR(string response)
		{
			if (response == null) throw new ArgumentNullException();
			try
			{
				// A reply holding a comma gives more than one token and is rejected.
				string[] tokens = response.Split(',');
				// Thrown inside the try, so the catch below rewraps it with the ERPFMODEL?
				// message.
				if (tokens.Length != 1) throw new ArgumentException("Comma separated model is expected: ", response);

				// The model is kept as text, not parsed, so any non-comma string passes, an empty
				// one included.
				Model = tokens[0];
			}
			catch (Exception e)
			{
				throw new ArgumentException("Invalid response for ERPFMODEL?: " + response, e);
			}
		}
	}


}
