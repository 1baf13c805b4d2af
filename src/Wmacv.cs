using System;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Defines the "override the default action after an AC bias sweep" command
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Wmacv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Wmacv : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        public Wmacv()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Wmacv(Wmacv x)
            : base(x)
        {
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            // There are no fields, so the copy carries only base state.
            return new Wmacv(this);
        }

        /// <summary>
        /// This does not derive from WmBase and has no fields. The line is built by the base class
        /// from the mnemonic alone.
        /// </summary>
        protected override string Mnemonic
        {
            get { return "WMACV"; }
        }
    }
}
