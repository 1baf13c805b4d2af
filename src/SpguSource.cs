/*
 * Defines a closed set of four pulse-source descriptors, each created once as a static instance.
 * They are listed in a private array that Enumerate copies out and Decode searches by code. Clone
 * returns the instance itself, so commands that copy or clone a source keep pointing at the same
 * shared descriptor, and reference comparisons stay valid. Description is always empty, Tag is
 * always null, and ToString returns Name.
 */
using System;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

using XmlRoot = System.Xml.Serialization.XmlRootAttribute;
using XmlArrayItem = System.Xml.Serialization.XmlArrayItemAttribute;
using XmlAttribute = System.Xml.Serialization.XmlAttributeAttribute;
using XmlElement = System.Xml.Serialization.XmlElementAttribute;
using XmlIgnore = System.Xml.Serialization.XmlIgnoreAttribute;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public abstract class SpguSource : MbrIntegralAsciiCommandParameter, IDescriptor, ICloneable
    {
        public static readonly SpguSource Dc = new SpguDcSource();
        public static readonly SpguSource PrimaryPulse = new SpguPrimaryPulseSource();
        public static readonly SpguSource SecondaryPulse = new SpguSecondaryPulseSource();
        public static readonly SpguSource CompositionPulse = new SpguCompositionPulseSource();
        /// <summary>
        /// This order (Dc, PrimaryPulse, SecondaryPulse, CompositionPulse) sets the order Enumerate
        /// returns and the order Decode searches. EnumerationLength is 4.
        /// </summary>
        private static readonly SpguSource[] enumeration = new SpguSource[] {Dc, PrimaryPulse, SecondaryPulse, CompositionPulse};
        public static int EnumerationLength
        {
            get { return enumeration.Length; }
        }
        public static SpguSource[] Enumerate()
        {
            // Returns a copy, so a caller that edits the array can't reorder or replace entries in
            // the shared list.
            return (SpguSource[]) enumeration.Clone();
        }
        public static SpguSource Decode(int code)
        {
            // This is a linear search that returns the first instance whose Code matches. A code
            // matched by no instance throws an ArgumentException with no message.
            foreach (SpguSource value in enumeration) if (value.Code == code) return value;
            throw new ArgumentException();
        }
        public abstract string Name { get; }
        public string Description { get { return string.Empty; } }
        public string Tag { get { return null; } }
        public object Clone()
        {
            // Returning the same instance keeps the descriptors unique.
            return this;
        }
        public override string ToString()
        {
            return Name;
        }
    }
}
