/*
 * Defines the SPGU run modes Continuous, Burst and Duration as shared instances that serve as
 * integral ASCII command parameters. One static constructor builds all three, assigns each field
 * inside the array initializer and keeps the array privately. EnumerationLength reports 3,
 * Enumerate hands out a copy, and Decode looks up an instance by its code.
 */
using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    [System.Xml.Serialization.XmlRoot("SpguRunMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class SpguRunMode
		: MbrIntegralAsciiCommandParameter {
		#region Nominal Casting
		public static readonly SpguRunMode Continuous;
		public static readonly SpguRunMode Burst;
		public static readonly SpguRunMode Duration;
		#endregion

		#region Static Members
		private static readonly SpguRunMode[] enumeration;

		public static int EnumerationLength {
			get { return enumeration.Length; }
		}

		public static SpguRunMode[] Enumerate() {
			// Array.Clone makes a shallow copy: the new array can be changed freely, but its
			// entries are still the singleton modes.
			return (SpguRunMode[]) enumeration.Clone();
		}

		/// <summary>
		/// Scans in construction order and returns the first mode whose Code matches; an unmatched
		/// code raises an ArgumentException.
		/// </summary>
		public static SpguRunMode Decode(int code) {
			foreach (SpguRunMode x in enumeration)
				if (x.Code == code)
					return x;
			throw new System.ArgumentException();
		}

		static SpguRunMode() {
			SpguRunMode[] enm = new SpguRunMode[] {
				SpguRunMode.Continuous = new SpguContinuousRunMode(),
				SpguRunMode.Burst = new SpguBurstRunMode(),
				SpguRunMode.Duration = new SpguDurationRunMode(),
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
		/// Returning the receiver keeps each run mode a single shared object.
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

    [System.Xml.Serialization.XmlRoot("SpguContinuousRunMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SpguContinuousRunMode : SpguRunMode {
        public override string Name { get { return "Continuous"; } }

        /// <summary>
        /// Continuous uses 0 and Burst uses 1; the values must differ for Decode to tell the modes
        /// apart.
        /// </summary>
        protected override int Value {
            get { return 0; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SpguBurstRunMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SpguBurstRunMode : SpguRunMode {
        public override string Name { get { return "Burst"; } }

        protected override int Value {
            get { return 1; }
        }
    }
}
