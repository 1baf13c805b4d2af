/*
 * Models the AZ command with one switch parameter, offset cancel, which starts Off. Compose
 * appends that switch after the mnemonic through Assemble. XML skips the Switch property and
 * stores the integer OffsetCancelCode, which is decoded back through Switch.Decode.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Model of command: Auto zero (AZ)</summary>
	[XmlRoot("Az", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class AutoZeroCommand : AsciiCommand, ICommand, ICloneable
	{
		private Switch offsetCancel;


		public AutoZeroCommand() : base()
		{ 
			offsetCancel = Switch.Off;
		}


		protected AutoZeroCommand(AutoZeroCommand x) : base(x)
		{ 
			 offsetCancel = x.offsetCancel;  
		}


		[XmlIgnore]
		public Switch OffsetCancel
		{
			get { return offsetCancel; }
			// Null falls back to Off, so Compose never receives a null parameter.
			set { offsetCancel = (value == null)? Switch.Off : value; }
		}


		public int OffsetCancelCode
		{
			get { return offsetCancel.Code; }
			set { offsetCancel = Switch.Decode(value);}
		}


		public object Clone()
		{ return new AutoZeroCommand(this); }


		protected override string Mnemonic
		{
			get{ return "AZ"; } 
		}


		protected override string Compose()
		{ return Assemble(offsetCancel); }
	}
}
