/*
 * Defines the parameterless LGI command: it supplies only its mnemonic and a copy constructor used
 * by Clone, and relies on the base class for composing.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class Lgi : AsciiCommand, ICloneable
	{
		public Lgi()
		{
		}
		protected Lgi(Lgi x) : base(x)
		{ 
		}

		#region ICloneable Members

		public new object Clone()
		{
			return new Lgi(this);
		}

		#endregion

		#region AsciiCommand Members

		protected override string Mnemonic
		{
			get { return "LGI"; }
		}
		#endregion
	}
}
