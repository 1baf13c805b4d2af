/*
 * Builds the XXRDSERIAL? query from a target code and a module slot, sending the target as an
 * integer followed by the slot object itself. The slot becomes ModuleSlot.Null whenever null is
 * supplied.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class XxRdSerialQ : AsciiCommand, ICommand
	{
		/// <summary>
		/// Several names share a code: SmuSerial and CmuSerial both send 0, and AsuSerial and
		/// ScuuSerial both send 1.
		/// </summary>
		public enum Targets
		{
			SmuSerial      = 0,
			CmuSerial      = 0,
			AsuSerial      = 1,
			ScuuSerial     = 1,
			AsuSerialOnSmu = 2,
			SmuSerialOnAsu = 3,
		}

		Targets target;
		ModuleSlot slot;

		public XxRdSerialQ() : this(Targets.AsuSerialOnSmu, ModuleSlot.Null) {}
		public XxRdSerialQ(Targets target, ModuleSlot slot)
		{
			this.target = target;
			this.slot = slot == null ? ModuleSlot.Null : slot;
		}

		protected XxRdSerialQ(XxRdSerialQ x) : base(x)
		{
			this.target = x.target;
			this.slot = x.slot;
		}

		public Targets Target { get { return target; } set { target = value; } }
		/// <summary>
		/// Slot is left out of XML, and SlotCode carries it instead. Setting SlotCode rebuilds the
		/// slot through ModuleSlot.Decode.
		/// </summary>
		[XmlIgnore]
		public ModuleSlot Slot { get { return slot; } set { slot = value == null ? ModuleSlot.Null : value; } }

		public int SlotCode { get { return slot.Code; } set { slot = ModuleSlot.Decode(value); } }

		protected override string Mnemonic { get { return "XXRDSERIAL?"; } }

		public object Clone() { return new XxRdSerialQ(this); }

		protected override string Compose()
		{
			return Assemble(
				new VolatileCommandParameter((int)target),
				slot);
		}
	}
}
