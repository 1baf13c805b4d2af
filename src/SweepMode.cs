/*
 * Defines four sweep modes as singleton parameter objects. Each one pairs a scale descriptor
 * (Linear or Log) with a locus descriptor (Single or Double) and has an integer Value from 1 to 4.
 * SweepMode holds the descriptors, the four shared instances, and lookups by code or by scale and
 * locus. LinearSweepMode and LogSweepMode fix Scale, and the four leaf classes fix Locus,
 * SampleCountCoeff and Value. The intermediate classes also keep their own two-element lists of
 * separately created instances.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "SweepMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public abstract class SweepMode: MbrIntegralAsciiCommandParameter, ISweepMode
    {
        /// <summary>
        /// The Scale and Locus overrides return these exact objects, and Map compares against them.
        /// </summary>
        public static readonly IDescriptor   LinearScale = new Descriptor( "Linear" );
        public static readonly IDescriptor      LogScale = new Descriptor( "Log" );
        /// <summary>
        /// Scales and Loci are assigned in the static constructor. It runs after every field
        /// initializer in this class, so the descriptors above are already set when the sets are
        /// filled.
        /// </summary>
        public static readonly IDescriptorSet     Scales;

        public static readonly IDescriptor SingleLocus = new Descriptor( "Single" );
        public static readonly IDescriptor DoubleLocus = new Descriptor( "Double" );
        public static readonly IDescriptorSet   Loci;

        /// <summary>
        /// These are the shared instances that Decode and Map return. Their Value overrides are 1,
        /// 2, 3 and 4, in this order.
        /// </summary>
        public static readonly SweepMode LinearSingle  = new LinearSingleSweepMode();
        public static readonly SweepMode    LogSingle  = new LogSingleSweepMode();
        public static readonly SweepMode LinearDouble  = new LinearDoubleSweepMode();
        public static readonly SweepMode    LogDouble  = new LogDoubleSweepMode();

        /// <summary>
        /// Initializers run in text order, so the four instances above exist before this array is
        /// built. Placed above them, the array would hold nulls.
        /// </summary>
        private static readonly SweepMode[] enumeration = {
            LinearSingle, LogSingle, LinearDouble, LogDouble
        };

        static SweepMode()
        {
            DescriptorSet scales = new DescriptorSet();
            scales.Add( LinearScale );
            scales.Add( LogScale );
            Scales = scales;

            DescriptorSet loci = new DescriptorSet();
            loci.Add( SingleLocus );
            loci.Add( DoubleLocus );
            Loci = loci;
        }

        [XmlIgnore]
        public abstract IDescriptor Locus { get; }

        [XmlIgnore]
        public abstract IDescriptor Scale { get; }

        /// <summary>
        /// Single-locus modes report 1 and double-locus modes report 2, as set in the leaf classes.
        /// </summary>
        public abstract int SampleCountCoeff { get; }

        /// <summary>
        /// Matches by exact, case-sensitive ToString text. Returns null, not an exception, when
        /// nothing matches.
        /// </summary>
        public static IDescriptor FindInLoci( string value )
        {
            for( int i=0; i < Loci.Count; i++ ) {
                if( Loci[i].ToString() == value ) {
                    return Loci[i];
                }
            }
            return null;
        }
        
        /// <summary>
        /// The true flag makes any call a compile-time error, not just a warning.
        /// </summary>
        [Obsolete( "DO NOT USE", true )]
        public static IDescriptor FindInScales( string value )
        {
            for( int i=0; i < Scales.Count; i++ ) {
                if( Scales[i].ToString() == value ) {
                    return Scales[i];
                }
            }
            return null;
        }

        public static int EnumerationLength
        {
            get
            {
                return enumeration.Length;
            }
        }
        
        public static SweepMode[] Enumerate()
        {
            // An array Clone is a shallow copy: callers can't reorder or replace the shared
            // entries, but the elements are still the shared instances.
            return (SweepMode[])enumeration.Clone();
        }
        
        /// <summary>
        /// A linear search over the four shared modes by Code; an unmatched code throws
        /// ArgumentException.
        /// </summary>
        public static SweepMode Decode( int code )
        {
            foreach( SweepMode item in enumeration ) {
                if( item.Code == code ) {
                    return item;
                }
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Example: Map(LogScale, DoubleLocus) passes over LinearSingle, LogSingle and
        /// LinearDouble, each of which differs in scale or locus, and returns LogDouble. Null
        /// arguments throw ArgumentNullException, and a pair that no mode matches throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static SweepMode Map( IDescriptor scale, IDescriptor locus )
        {
            if( ( scale == null ) || ( locus == null ) ) {
                throw new ArgumentNullException();
            }
            foreach( SweepMode item in enumeration ) {
                if( item.Scale.Equals( scale ) && item.Locus.Equals( locus ) ) {
                    return item;
                }
            }
            throw new ArgumentOutOfRangeException();
        }
   }

    [XmlRoot( "LinearSweepMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public abstract class LinearSweepMode: SweepMode
    {
        /// <summary>
        /// Created with new, so these are distinct objects from SweepMode.LinearSingle and
        /// LinearDouble, even though they report the same scale, locus and Value.
        /// </summary>
        public static readonly LinearSweepMode Single = new LinearSingleSweepMode();
        public static readonly LinearSweepMode Double = new LinearDoubleSweepMode();
        
        private static readonly LinearSweepMode[] enumeration = {
            Single, Double
        };

        [XmlIgnore]
        public override IDescriptor Scale
        {
            get
            {
                return SweepMode.LinearScale;
            }
        }

        public static int EnumerationLength
        {
            get
            {
                return enumeration.Length;
            }
        }
        
        public static LinearSweepMode[] Enumerate()
        {
            return (LinearSweepMode[])enumeration.Clone();
        }
   }

    [XmlRoot( "LogSweepMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public abstract class LogSweepMode: SweepMode
    {
        /// <summary>
        /// Likewise, these are separate objects from SweepMode.LogSingle and LogDouble.
        /// </summary>
        public static readonly LogSweepMode Single = new LogSingleSweepMode();
        public static readonly LogSweepMode Double = new LogDoubleSweepMode();

        private static readonly LogSweepMode[] enumeration = {
            Single, Double
        };

        [XmlIgnore]
        public override IDescriptor Scale
        {
            get
            {
                return SweepMode.LogScale;
            }
        }

        public static int EnumerationLength
        {
            get
            {
                return enumeration.Length;
            }
        }
        
        public static LogSweepMode[] Enumerate()
        {
            return (LogSweepMode[])enumeration.Clone();
        }
   }

    [XmlRoot( "LinearSingleSweepMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class LinearSingleSweepMode: LinearSweepMode
    {
        [XmlIgnore]
        public override IDescriptor Locus
        {
            get
            {
                return SweepMode.SingleLocus;
            }
        }

        public override int SampleCountCoeff
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// The code for linear single. The others use 2 (log single), 3 (linear double) and 4 (log
        /// double).
        /// </summary>
        protected override int Value
        {
            get
            {
                return 1;
            }
        }
   }

    [XmlRoot( "LogSingleSweepMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class LogSingleSweepMode: LogSweepMode
    {
        [XmlIgnore]
        public override IDescriptor Locus
        {
            get
            {
                return SweepMode.SingleLocus;
            }
        }

        public override int SampleCountCoeff
        {
            get
            {
                return 1;
            }
        }

        protected override int Value
        {
            get
            {
                return 2;
            }
        }
    }

    [XmlRoot( "LinearDoubleSweepMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class LinearDoubleSweepMode: LinearSweepMode
    {
        [XmlIgnore]
        public override IDescriptor Locus
        {
            get
            {
                return SweepMode.DoubleLocus;
            }
        }

        public override int SampleCountCoeff
        {
            get
            {
                return 2;
            }
        }

        protected override int Value
        {
            get
            {
                return 3;
            }
        }
    }

    [XmlRoot( "LogDoubleSweepMode", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class LogDoubleSweepMode: LogSweepMode
    {
        [XmlIgnore]
        public override IDescriptor Locus
        {
            get
            {
                return SweepMode.DoubleLocus;
            }
        }

        public override int SampleCountCoeff
        {
            get
            {
                return 2;
            }
        }

        protected override int Value
        {
            get
            {
                return 4;
            }
        }
    }
}
