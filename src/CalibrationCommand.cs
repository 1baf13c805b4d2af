/*
 * Models the *CAL? query with a slot and two switches, which default to all slots, recording Off
 * and extension On. XML ignores each object-valued property and stores an integer code property,
 * which is decoded back to the shared instance. Compose sends only the slot when extension is Off,
 * and sends slot, recording and extension otherwise.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Self-calibration query (*CAL?)</summary>
	[XmlRoot("CalQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class CalibrationCommand : CalQ488_2, ICommand, ICloneable
	{
		private Slot slot;
		private Switch recording;
		private Switch extension;


		public CalibrationCommand() : base()
		{
			slot		= Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Slot.All;
			recording 	= Switch.Off;
			extension 	= Switch.On;
		}


		protected CalibrationCommand(CalibrationCommand x) : base(x)
		{
			slot		= x.slot;
			recording 	= x.recording;
			extension	= x.extension;
		}

		
		[XmlIgnore]
		public Slot Slot
		{
			get { return slot; }
			set { slot = (value == null)? Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Slot.All : value; }
		}


		public int SlotCode
		{
			// The slot is stored through IntegralValue, not Code as the switches are, and
			// Slot.Decode maps that number back.
			get{ return slot.IntegralValue; }
			set{ slot = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Slot.Decode(value);}
		}


		[XmlIgnore]
		public Switch Recording
		{
			get { return recording; }
			// Null turns recording Off, the same as the default.
			set { recording = (value == null)? Switch.Off : value; }
		}


		public int RecordingCode
		{
			get{ return recording.Code; }
			set{ recording = Switch.Decode(value);}
		}


		[XmlIgnore]
		public Switch Extension
		{
			get { return extension; }
			// Null selects Off here even though the constructor starts extension at On. With
			// extension Off, Compose leaves recording out of the command.
			set { extension = (value == null)? Switch.Off : value; }
		}


		public int ExtensionCode
		{
			get{ return extension.Code; }
			set{ extension = Switch.Decode(value);}
		}


		public object Clone()
		{ return new CalibrationCommand(this); }


		protected override string Compose()
		{
			// Equals against the shared Off instance picks the short form, so recording then has
			// no effect on the output.
			return (extension.Equals(Switch.Off))?
				Assemble( slot ) : Assemble( slot, recording, extension );
		}
	}
}
