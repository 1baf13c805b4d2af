/*
 * Models the selectable voltage-source ranging choices as a closed set of shared singletons that
 * also act as integral ASCII command parameters. The static constructor creates one instance per
 * choice, stores each in its public field and collects them, in declaration order, into Set.
 * Decode then maps an integer back to the matching instance by scanning Set. Each subclass
 * supplies only a display Name and the protected Value that the base parameter class works from.
 * The base here adds the descriptor members, a Clone that hands back the same instance, and a
 * ToString that returns Name.
 */
using System;
using System.Xml;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    [System.Xml.Serialization.XmlRoot("SmuVsRanging", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public abstract class SmuVsRanging
        : MbrIntegralAsciiCommandParameter, ISmuVsRanging {
		#region Nominal Casting
		/// <summary>
		/// These fields are assigned only in the static constructor below, not by field
		/// initializers, so all of them and Set are filled in one step.
		/// </summary>
		public static readonly SmuVsRanging VsAuto;
		public static readonly SmuVsRanging Vs200mVLimitedAuto;
		public static readonly SmuVsRanging Vs500mVLimitedAuto;
		public static readonly SmuVsRanging Vs2VLimitedAuto;
		public static readonly SmuVsRanging Vs5VLimitedAuto;
		public static readonly SmuVsRanging Vs20VLimitedAuto;
		public static readonly SmuVsRanging Vs40VLimitedAuto;
		public static readonly SmuVsRanging Vs100VLimitedAuto;
		public static readonly SmuVsRanging Vs200VLimitedAuto;
		public static readonly SmuVsRanging Vs500VLimitedAuto;
		public static readonly SmuVsRanging Vs1500VLimitedAuto;
		public static readonly SmuVsRanging Vs3kVLimitedAuto;
		public static readonly SmuVsRanging Vs10kVLimitedAuto;
		public static readonly SmuVsRanging Vs20kVLimitedAuto;
		/// <summary>
		/// Holds the same instances as the fields above: AUTO first, then the limited choices from
		/// 200 mV up to 20 kV.
		/// </summary>
		public static readonly SmuVsRangingSet Set;
		#endregion

		/// <summary>
		/// Each assignment inside the array initializer stores the new object in its field and also
		/// yields it as the element, so each field and its set entry are the same reference. Set is
		/// built last because SmuVsRangingSet takes the finished array.
		/// </summary>
		static SmuVsRanging() {
			SmuVsRanging[] e = new SmuVsRanging[] {
				SmuVsRanging.VsAuto = new SmuVsAutoRanging(),
				SmuVsRanging.Vs200mVLimitedAuto = new SmuVs200mVLimitedAutoRanging(),
				SmuVsRanging.Vs500mVLimitedAuto = new SmuVs500mVLimitedAutoRanging(),
				SmuVsRanging.Vs2VLimitedAuto = new SmuVs2VLimitedAutoRanging(),
				SmuVsRanging.Vs5VLimitedAuto = new SmuVs5VLimitedAutoRanging(),
				SmuVsRanging.Vs20VLimitedAuto = new SmuVs20VLimitedAutoRanging(),
				SmuVsRanging.Vs40VLimitedAuto = new SmuVs40VLimitedAutoRanging(),
				SmuVsRanging.Vs100VLimitedAuto = new SmuVs100VLimitedAutoRanging(),
				SmuVsRanging.Vs200VLimitedAuto = new SmuVs200VLimitedAutoRanging(),
				SmuVsRanging.Vs500VLimitedAuto = new SmuVs500VLimitedAutoRanging(),
				SmuVsRanging.Vs1500VLimitedAuto = new SmuVs1500VLimitedAutoRanging(),
				SmuVsRanging.Vs3kVLimitedAuto = new SmuVs3kVLimitedAutoRanging(),
				SmuVsRanging.Vs10kVLimitedAuto = new SmuVs10kVLimitedAutoRanging(),
				SmuVsRanging.Vs20kVLimitedAuto = new SmuVs20kVLimitedAutoRanging()
			};
			Set = new SmuVsRangingSet(e);
		}

        #region 定数群と単射限定関数
        /// <summary>
        /// Does a linear scan of Set, comparing against the base-class Code. The first match wins,
        /// so codes must stay distinct, and an unknown code raises an ArgumentException without a
        /// message.
        /// </summary>
        public static SmuVsRanging Decode(int code) {
            foreach (SmuVsRanging r in Set) {
                if (r.Code == code) {
                    return r;
                }
            }
            throw new ArgumentException();
        }
        #endregion

        #region IDescriptor メンバー
        /// <summary>
        /// Description is empty and Tag is null for every ranging, so callers wanting a label use
        /// Name or ToString.
        /// </summary>
        public string Description {
			get { return string.Empty; }
		}

        public string Tag {
            get { return null; }
        }
        #endregion

        #region IUnlimitedCloneable メンバー
        /// <summary>
		/// Allways returns the receiver.
		/// </summary>
		/// <returns>All time same instance</returns>
		public object Clone() {
			// Sharing the instance keeps every clone identical to the static fields and to the
			// entries in Set.
			return this;
		}
		#endregion
		
		#region Object Casting
        /// <summary>
        /// Returns the display name, for instance "200mV LTD" for Vs200mVLimitedAuto.
        /// </summary>
        public override string ToString() {
            return this.Name;
        }
        #endregion

		#region Implementation Stuff
		/// <summary>
		/// Only derived types can construct a ranging; the shared instances all come from the
		/// static constructor.
		/// </summary>
		protected SmuVsRanging() {
		}

        #region ISmuVsRanging メンバ

        /// <summary>
        /// Provides the display label shown by ToString; every subclass here returns a fixed
        /// string.
        /// </summary>
        public abstract string Name { get; }

        #endregion

        #endregion
	}

    /// <summary>
    /// Each concrete ranging carries its own XmlRoot name in the same namespace, so its serialized
    /// root element names the exact subclass.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuVsAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVsAutoRanging : SmuVsRanging {
        public override string Name { get { return "AUTO"; } }

        /// <summary>
        /// AUTO uses 0, and the limited choices use other distinct values.
        /// </summary>
        protected override int Value {
            get { return 0; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs200mVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs200mVLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "200mV LTD"; } }

        protected override int Value {
            get { return 2; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs500mVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs500mVLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "500mV LTD"; } }

        protected override int Value {
            get { return 5; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs2VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs2VLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "2V LTD"; } }

        protected override int Value {
            get { return 20; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs5VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs5VLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "5V LTD"; } }

        protected override int Value {
            get { return 50; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs20VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs20VLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "20V LTD"; } }

        protected override int Value {
            get { return 200; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs40VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs40VLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "40V LTD"; } }

        protected override int Value {
            get { return 400; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs100VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs100VLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "100V LTD"; } }

        protected override int Value {
            get { return 1000; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs200VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs200VLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "200V LTD"; } }

        protected override int Value {
            get { return 2000; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs500VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs500VLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "500V LTD"; } }

        protected override int Value {
            get { return 5000; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs1500VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs1500VLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "1500V LTD"; } }

        protected override int Value {
            get { return 15000; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs3kVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs3kVLimitedAutoRanging : SmuVsRanging {
        /// <summary>
        /// The display name spells out 3000V, although the class and field names say 3kV.
        /// </summary>
        public override string Name { get { return "3000V LTD"; } }

        protected override int Value {
            get { return 30000; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs10kVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs10kVLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "10kV LTD"; } }

        /// <summary>
        /// Values rise with voltage up to 30000 for 3 kV, but 10 kV and 20 kV use 103 and 203.
        /// Ordering choices by Value therefore does not follow their voltage.
        /// </summary>
        protected override int Value {
            get { return 103; }
        }
    }

    [System.Xml.Serialization.XmlRoot("SmuVs20kVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVs20kVLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "20kV LTD"; } }

        protected override int Value {
            get { return 203; }
        }
    }
}
