/*
 * Models an on/off switch parameter as two singleton subclasses: Off, with Value 0 and name "OFF",
 * and On, with Value 1 and name "ON". SwitchSet is a typed list of them. Lookups by name or by
 * code scan Set, and Clone returns the instance itself, so cloning never produces a new switch.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "Switch", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public abstract class Switch : MbrIntegralAsciiCommandParameter, ISwitch
    {
        public static readonly Switch       Off = new SwitchOff();
        public static readonly Switch        On = new SwitchOn();
        public static readonly SwitchSet    Set = new SwitchSet( Off, On );
        /// <summary>
        /// A one-element set holding only Off; neither FindInSet nor Decode consults it.
        /// </summary>
        public static readonly SwitchSet OffSingleton = new SwitchSet( Off );

        public abstract string Name { get; }

        /// <summary>
        /// Compares with ToString, which returns Name, so only the exact text "OFF" or "ON"
        /// matches; "on" returns null.
        /// </summary>
        public static Switch FindInSet( string value )
        {
            for( int i=0; i < Set.Count; i++ ) {
                if( Set[i].ToString() == value ) {
                    return Set[i];
                }
            }
            return null;
        }
        
        /// <summary>
        /// Scans Off, then On, by Code. Anything else throws ArgumentException, which the LedCode
        /// and SeriesResistorCode setters pass on.
        /// </summary>
        public static Switch Decode( int code )
        {
            foreach( Switch item in Set ) {
                if( item.Code == code ) {
                    return item;
                }
            }
            throw new ArgumentException();
        }

        public string Description { get { return string.Empty; } }

        public string Tag { get { return null; } }

        /// <summary>
        /// Switches hold no mutable state here, so each instance serves as its own clone.
        /// </summary>
        public object Clone() { return this; }

        public override string ToString() { return Name; }
    }

    [XmlRoot( "SwitchOff", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class SwitchOff: Switch
    {
        public override string Name { get { return "OFF"; } }

        protected override int Value { get { return 0; } }
    }

    [XmlRoot( "SwitchOn", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class SwitchOn: Switch
    {
        public override string Name { get { return "ON"; } }

        protected override int Value { get { return 1; } }
    }

    public class SwitchSet: MbrDescriptorSet, ISwitchSet
    {
        public SwitchSet( params Switch[] switches ) : base( switches ) { }

        /// <summary>
        /// The explicit ISwitchSet indexer forwards to the typed indexer below, which casts each
        /// base element back to Switch.
        /// </summary>
        ISwitch ISwitchSet.this[int index]
        {
            get
            {
                return this[index];
            }
        }

        public new Switch this[int index]
        {
            get
            {
                return (Switch)base[index];
            }
        }
   }
}
