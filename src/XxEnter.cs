/*
 * Builds the XXENTER command, which carries one string parameter that is held from construction
 * and copied by Clone.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class XxEnter : AsciiCommand
	{
		string password;

		public XxEnter() : this("PASSWORD_PLACEHOLDER") { }
		public XxEnter(string password)
		{
			// A null argument is stored as an empty string, so Compose never passes null to the
			// parameter.
			this.password = password == null ? string.Empty : password;
		}

		protected XxEnter(XxEnter x) : base(x)
		{
			this.password = x.password;
		}

		public object Clone()
		{
			return new XxEnter(this);
		}


		protected override string Mnemonic { get { return "XXENTER"; } }
		protected override string Compose()
		{
			return base.Assemble(
				new VolatileCommandParameter(password));
		}
	}
}
