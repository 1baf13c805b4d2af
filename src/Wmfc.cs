using System;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Defines the "override the default action after a measurement using frequency-dependent compensation capacitor" command
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Wmfc", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Wmfc : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        public Wmfc()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Wmfc(Wmfc x)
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
            return new Wmfc(this);
        }

        /// <summary>
        /// This does not derive from WmBase and takes no parameters. The base class builds the line
        /// from this mnemonic.
        /// </summary>
        protected override string Mnemonic
        {
            get { return "WMFC"; }
        }
    }
}
