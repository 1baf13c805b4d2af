namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

	/// <summary>
	///  <para>Returns the class name and the production version</para>
	///  <para>
	///		This is a <b>read</b> command.
	///  </para>
	/// </summary>
	[XmlRoot("ErhpeQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErhpeQ : AsciiCommand, ICommand
	{
		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public ErhpeQ()
		{
		}	
		
		/// <summary>
		/// Query with no parameters and no reply parser in this file; it sends only the mnemonic.
		/// </summary>
		protected ErhpeQ(ErhpeQ x)
			: base(x)
		{
		}
		
		public object Clone()
		{
			return new ErhpeQ(this);
		}

		protected override string Mnemonic 
		{
			get
			{
				return "ERHPE?";
			}
		}
	} // End of ErhpeQ



}
