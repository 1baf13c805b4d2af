/*
 * Builds XXPARAM commands. An abstract base fixes the mnemonic and requires Clone, and each
 * subclass sends its own selector number followed by an integer mode code. XxParam3 sends 3 and
 * defaults to DataReady; XxParam4 sends 4 and defaults to Enable.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class XxParam : AsciiCommand, ICommand
	{
		public abstract object Clone();

		protected XxParam() {}
		protected XxParam(XxParam x) : base(x) {}

		protected override string Mnemonic { get { return "XXPARAM"; } }
	}



	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class XxParam3 : XxParam
	{
		public enum Mode { DataReady = 0, DataEnd }

		Mode mode;

		public XxParam3() : this(Mode.DataReady) {}
		public XxParam3(Mode mode) { this.mode = mode; }

		protected XxParam3(XxParam3 x) : base(x) { this.mode = x.mode; }

		/// <summary>
		/// ModeCode exposes the mode as an int. The cast does not check range, so setting 7 stores
		/// an undefined mode that Compose then sends as 7.
		/// </summary>
		public int ModeCode { get { return (int)mode; } set { mode = (Mode)value; } }

		public override object Clone()
		{
			return new XxParam3(this);
		}

		protected override string Compose()
		{
			// For DataEnd the parameters are 3, then 1.
			return Assemble(
				new VolatileCommandParameter(3),
				new VolatileCommandParameter((int)mode));
		}
	}



	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class XxParam4 : XxParam
	{
		public enum Mode { Disable = 0, Enable }

		Mode mode;

		public XxParam4() : this(Mode.Enable) {}
		public XxParam4(Mode mode) { this.mode = mode; }

		protected XxParam4(XxParam4 x) : base(x) { this.mode = x.mode; }

		public int ModeCode { get { return (int)mode; } set { mode = (Mode)value; } }

		public override object Clone()
		{
			return new XxParam4(this);
		}

		protected override string Compose()
		{
			// Enable sends 4, then 1; Disable sends 4, then 0.
			return Assemble(
				new VolatileCommandParameter(4),
				new VolatileCommandParameter((int)mode));
		}
	}
}
