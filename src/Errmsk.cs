namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using System.Xml.Serialization;
	using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

	/// <summary>
	///  <para>
	///  Enables/disables generation of a specific bit in the status byte by an error.
	///  </para>
	///  <para>
	///		This is a <b>write</b> command.
	///  </para>
	/// </summary>
	[XmlRoot("Errmsk", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Errmsk : AsciiCommand, ICommand
	{
	
		/// <summary>
		/// Both parts are sent, the mask code first and then the report mode.
		/// </summary>
		private ErrorCode errorCode;
		private ErrorReports errorReport;

		/// <summary>
		///		Creates a default command object.
		/// </summary>
		public Errmsk() : this(0)
		{
		}

		public Errmsk(int code) 
		{
			// The int goes into ErrorCode unchecked here; the range 0 to 15 in the docs is not
			// enforced in this class.
			this.errorCode = new ErrorCode(code);
			this.errorReport = ErrorReports.ON;
		}
		
		protected Errmsk(Errmsk x)
			: base(x)
		{
			this.errorCode = new ErrorCode(x.errorCode.Number);
			this.errorReport = x.errorReport;
		}
		
		/// <value>
		/// <b>n</b> to indicate n bit position of the standard event register
		/// where n can be any integer number from 1 to 15<br/>
		/// <br/>
		/// <b>0</b> to indicate the standard event register all mask off<br/>
		/// </value>
		public ErrorCode ErrorCode
		{
			get { return this.errorCode; }
			// Null falls back to code 0 so that Compose always has a first parameter.
			set { this.errorCode = value ?? new ErrorCode(0); }
		}
		
		/// <summary>
        ///  Sets error report ON (error of the standard event status register and instrument's error queue are reported) or 
        ///  OFF (error of the instrument's error queue are reported only when ERR? is read).
		/// </summary>
		/// <value>
		/// <b>ON</b> to indicate error report ON<br/>
		/// <br/>
		/// <b>OFF</b> to indicate error report OFF<br/>
		/// </value>
		public ErrorReports ErrorReport
		{
			get { return this.errorReport; }
			set { this.errorReport = value; }
		}
		
		public object Clone()
		{
			return new Errmsk(this);
		}
		
		protected override string Mnemonic 
		{
			get
			{
				return "ERRMSK";
			}
		}
				
		protected override string Compose()
		{
			// ErrorReports values are inverted from what the names suggest in number: ON sends 0
			// and OFF sends 1.
			return this.Assemble(this.errorCode,new VolatileCommandParameter((int)this.errorReport));
		}
		
		/// <summary>
		/// Acccording to the Enum Member switch of the ERRMSK command.
		/// </summary>
		public enum ErrorReports
		{
			/// <summary>
			/// Wire values; ON must stay 0 and OFF 1.
			/// </summary>
			ON = 0,
			OFF = 1
		}

	} // End of Errmsk

}
