/*
 * Builds a diagnosis query with three integer parameters, sent in this order: the item chosen from
 * Diagnosis, then hve, then intlk. None of the values is range checked.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class EruhvdiagQ : Generic.AsciiCommand, ICommand, ICloneable
	{
		public enum Diagnosis : int
		{
			Status		= 1,
			VsVm		= 2,
			ImOffset	= 3,
			Clamper		= 4
		}

		/// <summary>
		/// Stored as a plain int, so the Item setter accepts numbers outside the Diagnosis enum and
		/// sends them unchanged.
		/// </summary>
		private int item;
		private int hve;
		private int intlk;

		/// <summary>
		/// Defaults to the Status item (1), with hve and intlk both 0.
		/// </summary>
		public EruhvdiagQ() : this(Diagnosis.Status, 0, 0)
		{
		}

		public EruhvdiagQ(Diagnosis diagnosis) : this(diagnosis, 0, 0)
		{
		}

		public EruhvdiagQ(Diagnosis diagnosis, int hve, int intlk)
		{
			this.item = (int)diagnosis;
			this.hve = hve;
			this.intlk = intlk;
		}

		protected EruhvdiagQ(EruhvdiagQ x) : base(x)
		{
			this.item = x.item;
			this.hve = x.hve;
			this.intlk = x.intlk;
		}

		//
		// Properties
		//
		public int Item
		{
			get
			{
				return item;
			}
			set
			{
				item = value;
			}
		}

		public int Hve
		{
			get
			{
				return hve;
			}
			set
			{
				hve = value;
			}
		}

		public int Intlk
		{
			get
			{
				return intlk;
			}
			set
			{
				intlk = value;
			}
		}


		//
		// ICloneable
		//

		public object Clone()
		{
			return new EruhvdiagQ(this);
		}

		//
		// Command
		//

		protected override string Mnemonic
		{
			get
			{
				return "ERUHVDIAG?";
			}
		}

		protected override string Compose()
		{
			// The order of these parameters fixes the order on the wire. A Status query with
			// default values yields 1, 0, 0.
			return Assemble(
				new VolatileCommandParameter(item),
				new VolatileCommandParameter(hve),
				new VolatileCommandParameter(intlk)
				);
		}
	}
}
