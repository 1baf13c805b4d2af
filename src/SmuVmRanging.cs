/*
 * Defines the fixed catalogue of voltage-measurement ranging choices: one auto choice, thirteen
 * limited-auto choices and thirteen fixed choices. Each choice is a descriptor object with a
 * display Name, a Mode, a voltage Boundary and an integer Value. The base static constructor
 * creates all 27 instances, stores each in a named static field and collects them in Set, which
 * Decode searches by the inherited Code. The limited-auto and fixed base classes each build their
 * own separate Set of 13 instances, and their Resolve methods map a boundary descriptor to a
 * member, falling back to a default when nothing matches. For any one boundary, the fixed Value is
 * the negative of the limited-auto Value, and auto uses 0.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using IDescriptor = Agilent.B1500.DataModels.IDescriptor;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    //******************************************************************
    // Abstract (base) class to define generic SmuVT-Ranging type.
    //
    // Generic functions of this type will only provide dummy ot generic 
    // implementations.
    // It will derive appropriate implementations of the SmuVT-Ranging
    // descriptor interface, namely IDescriptor -  e.g. Boundary and Mode.
    //******************************************************************
    [XmlRoot("SmuVmRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class SmuVmRanging : MbrIntegralAsciiCommandParameter,
        ISmuVmRanging
    {
        /// <summary>
        /// The auto choice has Mode Auto, Boundary VBoundary.None and Value 0; it is the only
        /// member whose Boundary is None.
        /// </summary>
        public static readonly SmuVmRanging VmAuto;

        /// <summary>
        /// One limited-auto member per boundary, from 200mV to 20kV. Each readonly field is
        /// assigned exactly once, in the static constructor below, so it stays the same object for
        /// the life of the process.
        /// </summary>
        public static readonly SmuVmRanging Vm200mVLimitedAuto;
        public static readonly SmuVmRanging Vm500mVLimitedAuto;
        public static readonly SmuVmRanging Vm2VLimitedAuto;
        public static readonly SmuVmRanging Vm5VLimitedAuto;
        public static readonly SmuVmRanging Vm20VLimitedAuto;
        public static readonly SmuVmRanging Vm40VLimitedAuto;
        public static readonly SmuVmRanging Vm100VLimitedAuto;
        public static readonly SmuVmRanging Vm200VLimitedAuto;
        public static readonly SmuVmRanging Vm500VLimitedAuto;
        public static readonly SmuVmRanging Vm1500VLimitedAuto;
        public static readonly SmuVmRanging Vm3kVLimitedAuto;
        public static readonly SmuVmRanging Vm10kVLimitedAuto;
        public static readonly SmuVmRanging Vm20kVLimitedAuto;

        /// <summary>
        /// Fixed members cover the same thirteen boundaries in the same order as the limited-auto
        /// fields. Each Value is its limited-auto twin's Value negated, for example -20 for 2V
        /// against 20.
        /// </summary>
        public static readonly SmuVmRanging Vm200mVFixed;
        public static readonly SmuVmRanging Vm500mVFixed;
        public static readonly SmuVmRanging Vm2VFixed;
        public static readonly SmuVmRanging Vm5VFixed;
        public static readonly SmuVmRanging Vm20VFixed;
        public static readonly SmuVmRanging Vm40VFixed;
        public static readonly SmuVmRanging Vm100VFixed;
        public static readonly SmuVmRanging Vm200VFixed;
        public static readonly SmuVmRanging Vm500VFixed;
        public static readonly SmuVmRanging Vm1500VFixed;
        public static readonly SmuVmRanging Vm3kVFixed;
        public static readonly SmuVmRanging Vm10kVFixed;
        public static readonly SmuVmRanging Vm20kVFixed;

        /// <summary>
        /// Holds all 27 members in the order auto, limited-auto, fixed; Decode walks them in this
        /// order.
        /// </summary>
        public static readonly SmuVmRangingSet Set;

        static SmuVmRanging()
        {
            // Each array element is an assignment expression, so one line both sets the named
            // static field and stores that same object in the array. The array order therefore
            // fixes the order of Set.
            SmuVmRanging[] newSmuVmRangings = new SmuVmRanging[]
            {   
                // SmuVmAutoRanging
                VmAuto                 = new SmuVmAutoRanging(),
                // SmuVmLimitedAutoRanging
                Vm200mVLimitedAuto     = new SmuVm200mVLimitedAutoRanging(),
                Vm500mVLimitedAuto     = new SmuVm500mVLimitedAutoRanging(),
                Vm2VLimitedAuto        = new SmuVm2VLimitedAutoRanging(),
                Vm5VLimitedAuto        = new SmuVm5VLimitedAutoRanging(),
                Vm20VLimitedAuto       = new SmuVm20VLimitedAutoRanging(),
                Vm40VLimitedAuto       = new SmuVm40VLimitedAutoRanging(),
                Vm100VLimitedAuto      = new SmuVm100VLimitedAutoRanging(),
                Vm200VLimitedAuto      = new SmuVm200VLimitedAutoRanging(),
                Vm500VLimitedAuto      = new SmuVm500VLimitedAutoRanging(),
                Vm1500VLimitedAuto     = new SmuVm1500VLimitedAutoRanging(),
                Vm3kVLimitedAuto       = new SmuVm3kVLimitedAutoRanging(),
                Vm10kVLimitedAuto      = new SmuVm10kVLimitedAutoRanging(),
                Vm20kVLimitedAuto      = new SmuVm20kVLimitedAutoRanging(),
                // SmuVmFixedRanging
                Vm200mVFixed           = new SmuVm200mVFixedRanging(),
                Vm500mVFixed           = new SmuVm500mVFixedRanging(),
                Vm2VFixed              = new SmuVm2VFixedRanging(),
                Vm5VFixed              = new SmuVm5VFixedRanging(),
                Vm20VFixed             = new SmuVm20VFixedRanging(),
                Vm40VFixed             = new SmuVm40VFixedRanging(),
                Vm100VFixed            = new SmuVm100VFixedRanging(),
                Vm200VFixed            = new SmuVm200VFixedRanging(),
                Vm500VFixed            = new SmuVm500VFixedRanging(),
                Vm1500VFixed           = new SmuVm1500VFixedRanging(),
                Vm3kVFixed             = new SmuVm3kVFixedRanging(),
                Vm10kVFixed            = new SmuVm10kVFixedRanging(),
                Vm20kVFixed            = new SmuVm20kVFixedRanging()
            };

            // Set is built only after every field above has been assigned, from the finished
            // array.
            Set = new SmuVmRangingSet(newSmuVmRangings);
        }

        /// <summary>Return SmuVt-Ranging with specified descriptor Code.</summary>
        public static SmuVmRanging Decode(int code)
        {
            // A linear scan in Set order that compares the inherited Code. The first match wins,
            // so if two members ever shared a Code, the earlier one (auto before limited-auto
            // before fixed) would be returned. The result is the same object as the matching
            // static field, so a reference comparison with, say, Vm2VFixed holds.
            foreach (SmuVmRanging smuVmRanging in Set)
            {
                if (smuVmRanging.Code == code)
                {
                    return smuVmRanging;
                }
            }
            // A code that matches no member throws an ArgumentException with no message or
            // parameter name, instead of returning null or a default.
            throw new ArgumentException();
        }

        /// <summary>Descriptor interface implementation.</summary>
        #region Descriptor interface implementation
        public abstract string Name { get; }
        /// <summary>
        /// Description is an empty string and Tag is null for every member. Through the descriptor
        /// interface, only Name, Mode and Boundary tell members apart.
        /// </summary>
        public string Description { get { return string.Empty; } }
        public string Tag { get { return null; } }
        /// <summary>
        /// Mode and Boundary are descriptor objects and are kept out of XML serialization. Each
        /// concrete or intermediate class returns a fixed SmuRanging descriptor for them.
        /// </summary>
        [XmlIgnore]
        public abstract IDescriptor Mode { get; }
        [XmlIgnore]
        public abstract IDescriptor Boundary { get; }
        /// <summary>
        /// Clone returns the same instance, not a copy. The shown subclasses hold no fields, only
        /// constant getters, so callers receive the shared member itself.
        /// </summary>
        public object Clone() { return this; }
        /// <summary>Implement meaningful ToString().</summary>
        public override string ToString() { return Name; }
        #endregion
    }

    //******************************************************************
    // AUTO-ranging implementation
    //******************************************************************
    [XmlRoot("SmuVmAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVmAutoRanging : SmuVmRanging
    {
        /// <summary>
        /// ToString returns Name, so the auto member prints as AUTO.
        /// </summary>
        public override string Name { get { return "AUTO"; } }
        [XmlIgnore]
        public override IDescriptor Mode { get { return SmuRanging.Mode.Auto; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.None; } }
        /// <summary>
        /// Auto sits at 0, between the positive limited-auto Values and the negative fixed Values.
        /// </summary>
        protected override int Value { get { return 0; } }
    }

    //******************************************************************
    // Abstract (base) class representing LIMITED AUTO-ranging 
    //******************************************************************
    [XmlRoot("SmuVmLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class SmuVmLimitedAutoRanging : SmuVmRanging
    {
        /// <summary>
        /// Holds this class's own 13 limited-auto instances, which are distinct objects from the
        /// SmuVmRanging static fields. A Resolve result is therefore not reference-equal to, for
        /// example, SmuVmRanging.Vm5VLimitedAuto, although its Name, Mode and Boundary are the
        /// same.
        /// </summary>
        public static readonly SmuVmRangingSet Set;

        static SmuVmLimitedAutoRanging()
        {
            // Ordered by boundary from 200mV up to 20kV, matching the base class field order.
            // Resolve takes the first entry whose Boundary matches, so the order would only matter
            // if two entries shared a boundary.
            SmuVmRanging[] newSmuVmRangings = new SmuVmRanging[]
            {
                new SmuVm200mVLimitedAutoRanging(),   
                new SmuVm500mVLimitedAutoRanging(), 
                new SmuVm2VLimitedAutoRanging(), 
                new SmuVm5VLimitedAutoRanging(), 
                new SmuVm20VLimitedAutoRanging(), 
                new SmuVm40VLimitedAutoRanging(), 
                new SmuVm100VLimitedAutoRanging(), 
                new SmuVm200VLimitedAutoRanging(), 
                new SmuVm500VLimitedAutoRanging(), 
                new SmuVm1500VLimitedAutoRanging(),   
                new SmuVm3kVLimitedAutoRanging(), 
                new SmuVm10kVLimitedAutoRanging(),
                new SmuVm20kVLimitedAutoRanging(),
            };

            Set = new SmuVmRangingSet(newSmuVmRangings);
        }

        /// <summary>Resolve LIMITED matching voltage boundary.</summary>
        public static SmuVmRanging Resolve(IDescriptor boundary)
        {
            // Example: Resolve(SmuRanging.VBoundary.V5V) checks 200mV, 500mV and 2V, then matches
            // at index 3 and returns the 5V LTD member. Equals is called on each member's own
            // Boundary, with the argument passed in as is.
            for (int i = 0; i < Set.Count; i++)
            {
                if (Set[i].Boundary.Equals(boundary))
                {
                    return Set[i];
                }
            }
            // When nothing matches, a new 2V limited-auto instance is returned. This includes
            // VBoundary.None, which only the auto member uses. The fallback is a fresh object on
            // every call and is not a member of Set.
            return new SmuVm2VLimitedAutoRanging();
        }

        /// <summary>Descriptor interface implementation.</summary>
        #region Descriptor interface implementation
        [XmlIgnore]
        public override IDescriptor Mode { get { return SmuRanging.Mode.LimitedAuto; } }
        #endregion
    }

    /// <summary>
    /// Each concrete limited-auto class pairs one boundary with a Name ending in LTD and a positive
    /// Value. Its Mode, LimitedAuto, comes from the abstract base. The fixed class for the same
    /// boundary uses the same magnitude negated.
    /// </summary>
    [XmlRoot("SmuVm200mVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm200mVLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "200mV LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V200mV; } }
        /// <summary>
        /// This is the smallest limited-auto Value; Values rise with the boundary up to 30000 for
        /// 3000V.
        /// </summary>
        protected override int Value { get { return 2; } }
    }

    [XmlRoot("SmuVm500mVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm500mVLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "500mV LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V500mV; } }
        protected override int Value { get { return 5; } }
    }

    [XmlRoot("SmuVm2VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm2VLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "2V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V2V; } }
        /// <summary>
        /// This class is also what the limited-auto Resolve creates when no boundary matches.
        /// </summary>
        protected override int Value { get { return 20; } }
    }

    [XmlRoot("SmuVm5VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm5VLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "5V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V5V; } }
        protected override int Value { get { return 50; } }
    }

    [XmlRoot("SmuVm20VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm20VLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "20V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V20V; } }
        protected override int Value { get { return 200; } }
    }

    [XmlRoot("SmuVm40VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm40VLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "40V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V40V; } }
        protected override int Value { get { return 400; } }
    }

    [XmlRoot("SmuVm100VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm100VLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "100V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V100V; } }
        protected override int Value { get { return 1000; } }
    }

    [XmlRoot("SmuVm200VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm200VLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "200V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V200V; } }
        protected override int Value { get { return 2000; } }
    }

    [XmlRoot("SmuVm500VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm500VLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "500V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V500V; } }
        protected override int Value { get { return 5000; } }
    }

    [XmlRoot("SmuVm1500VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm1500VLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "1500V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V1500V; } }
        protected override int Value { get { return 15000; } }
    }

    [XmlRoot("SmuVm3kVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm3kVLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        /// <summary>
        /// Name spells the boundary as 3000V, while the class and field names use 3k.
        /// </summary>
        public override string Name { get { return "3000V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V3000V; } }
        protected override int Value { get { return 30000; } }
    }

    [XmlRoot("SmuVm10kVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm10kVLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "10kV LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V10kV; } }
        /// <summary>
        /// Values are not in boundary order here: 103 and 203 for 10kV and 20kV sit below 30000 for
        /// 3000V. Sorting members by Value therefore does not sort them by boundary.
        /// </summary>
        protected override int Value { get { return 103; } }
    }

    [XmlRoot("SmuVm20kVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm20kVLimitedAutoRanging : SmuVmLimitedAutoRanging
    {
        public override string Name { get { return "20kV LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V20kV; } }
        /// <summary>
        /// The fixed counterpart of this member uses -203.
        /// </summary>
        protected override int Value { get { return 203; } }
    }

    //******************************************************************
    // Abstract (base) class representing FIXED-ranging 
    //******************************************************************
    [XmlRoot("SmuVmFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class SmuVmFixedRanging : SmuVmRanging
    {
        /// <summary>
        /// A separate set of 13 fixed members, built the same way as the limited-auto set. Its
        /// instances are likewise distinct objects from the base static fields.
        /// </summary>
        public static readonly SmuVmRangingSet Set;

        static SmuVmFixedRanging()
        {
            SmuVmRanging[] newSmuVmRangings = new SmuVmRanging[]
            {
                new SmuVm200mVFixedRanging(),   
                new SmuVm500mVFixedRanging(), 
                new SmuVm2VFixedRanging(), 
                new SmuVm5VFixedRanging(), 
                new SmuVm20VFixedRanging(), 
                new SmuVm40VFixedRanging(), 
                new SmuVm100VFixedRanging(), 
                new SmuVm200VFixedRanging(), 
                new SmuVm500VFixedRanging(), 
                new SmuVm1500VFixedRanging(),   
                new SmuVm3kVFixedRanging(), 
                new SmuVm10kVFixedRanging(),
                new SmuVm20kVFixedRanging(),
            };

            Set = new SmuVmRangingSet(newSmuVmRangings);
        }

        /// <summary>Resolve FIXED matching voltage boundary.</summary>
        public static SmuVmRanging Resolve(IDescriptor boundary)
        {
            // The same first-match scan as the limited-auto Resolve. For example,
            // Resolve(SmuRanging.VBoundary.V100V) matches at index 6 and returns the 100V FXD
            // member.
            for (int i = 0; i < Set.Count; i++)
            {
                if (Set[i].Boundary.Equals(boundary))
                {
                    return Set[i];
                }
            }
            // The fixed fallback is 100V, not the 2V used by the limited-auto Resolve. As there,
            // each call creates a new instance that is not in Set.
            return new SmuVm100VFixedRanging();
        }

        /// <summary>Descriptor interface implementation.</summary>
        #region Descriptor interface implementation
        [XmlIgnore]
        public override IDescriptor Mode { get { return SmuRanging.Mode.Fixed; } }
        #endregion
    }

    /// <summary>
    /// Fixed classes mirror the limited-auto ones: same boundary, a Name ending in FXD, Mode Fixed
    /// from the abstract base, and the limited-auto Value negated, for example -2 here against 2.
    /// </summary>
    [XmlRoot("SmuVm200mVFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm200mVFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "200mV FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V200mV; } }
        protected override int Value { get { return -2; } }
    }

    [XmlRoot("SmuVm500mVFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm500mVFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "500mV FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V500mV; } }
        protected override int Value { get { return -5; } }
    }

    [XmlRoot("SmuVm2VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm2VFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "2V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V2V; } }
        protected override int Value { get { return -20; } }
    }

    [XmlRoot("SmuVm5VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm5VFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "5V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V5V; } }
        protected override int Value { get { return -50; } }
    }

    [XmlRoot("SmuVm20VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm20VFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "20V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V20V; } }
        protected override int Value { get { return -200; } }
    }

    [XmlRoot("SmuVm40VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm40VFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "40V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V40V; } }
        protected override int Value { get { return -400; } }
    }

    [XmlRoot("SmuVm100VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm100VFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "100V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V100V; } }
        /// <summary>
        /// This class is instantiated by the fixed Resolve fallback when no boundary matches.
        /// </summary>
        protected override int Value { get { return -1000; } }
    }

    [XmlRoot("SmuVm200VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm200VFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "200V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V200V; } }
        protected override int Value { get { return -2000; } }
    }

    [XmlRoot("SmuVm500VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm500VFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "500V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V500V; } }
        protected override int Value { get { return -5000; } }
    }

    [XmlRoot("SmuVm1500VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm1500VFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "1500V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V1500V; } }
        protected override int Value { get { return -15000; } }
    }

    [XmlRoot("SmuVm3kVFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm3kVFixedRanging : SmuVmFixedRanging
    {
        /// <summary>
        /// As in the limited-auto counterpart, Name spells 3000V while the class and field names
        /// use 3k.
        /// </summary>
        public override string Name { get { return "3000V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V3000V; } }
        protected override int Value { get { return -30000; } }
    }

    [XmlRoot("SmuVm10kVFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm10kVFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "10kV FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V10kV; } }
        /// <summary>
        /// -103 and -203 mirror the limited-auto 103 and 203. For every one of the thirteen
        /// boundaries, the fixed and limited-auto Values sum to zero.
        /// </summary>
        protected override int Value { get { return -103; } }
    }

    [XmlRoot("SmuVm20kVFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuVm20kVFixedRanging : SmuVmFixedRanging
    {
        public override string Name { get { return "20kV FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V20kV; } }
        /// <summary>
        /// This is the most negative of the two high-voltage fixed Values, yet it is still larger
        /// than -30000 for 3000V, so ordering by Value does not follow the boundaries here either.
        /// </summary>
        protected override int Value { get { return -203; } }
    }
}
