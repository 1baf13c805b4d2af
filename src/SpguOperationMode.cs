/*
 * Defines the two SPGU operation modes, Pulse and ALWG, as shared instances usable as integral
 * ASCII command parameters. The static constructor creates both and stores them, in that order, in
 * their public fields and in a private array. Enumerate and EnumerationLength expose that array,
 * and Decode maps a code back to an instance. Subclasses supply only Name and Value.
 */
using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    [System.Xml.Serialization.XmlRoot("SpguOperationMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class SpguOperationMode
		: MbrIntegralAsciiCommandParameter {
		#region Nominal Casting
		public static readonly SpguOperationMode Pulse;
		public static readonly SpguOperationMode Alwg;
		#endregion

		#region Static Members
		private static readonly SpguOperationMode[] enumeration;

		public static int EnumerationLength {
			get { return enumeration.Length; }
		}

		public static SpguOperationMode[] Enumerate() {
			// Returns a copy of the array, so callers can reorder or overwrite entries without
			// changing the shared enumeration. The elements themselves are the same instances.
			return (SpguOperationMode[]) enumeration.Clone();
		}

		/// <summary>
		/// Returns the first instance whose base-class Code equals the argument; any other code
		/// throws an ArgumentException.
		/// </summary>
		public static SpguOperationMode Decode(int code) {
			foreach (SpguOperationMode x in enumeration)
				if (x.Code == code)
					return x;
			throw new System.ArgumentException();
		}

		static SpguOperationMode() {
			SpguOperationMode[] enm = new SpguOperationMode[] {
				SpguOperationMode.Pulse = new SpguPulseOperationMode(),
				SpguOperationMode.Alwg = new SpguAlwgOperationMode(),
			};
			enumeration = enm;
		}
		#endregion

		#region Public Members
		public abstract string Name { get; }
		#endregion

		#region IDescriptor Members
		public string Description {
			get { return string.Empty; }
		}

		public string Tag {
			get { return null; }
		}
		#endregion

		#region IUnlimitedCloneable Members
		/// <summary>
		/// Modes are shared, so cloning hands back the receiver.
		/// </summary>
		public object Clone() {
			return this;
		}
		#endregion

		#region Object Casting
		public override string ToString() {
			return this.Name;
		}
		#endregion
	}

    [System.Xml.Serialization.XmlRoot("SpguPulseOperationMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SpguPulseOperationMode : SpguOperationMode {
        public override string Name { get { return "Pulse"; } }

        protected override int Value {
            get { return 0; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SpguAlwgOperationMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SpguAlwgOperationMode : SpguOperationMode {
        public override string Name { get { return "ALWG"; } }

        protected override int Value {
            get { return 1; }
        }
    }
}
