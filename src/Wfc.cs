using System;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Defines the "disable frequency-compensation capacitor" command
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Wfc", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Wfc : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        public Wfc()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Wfc(Wfc x)
            : base(x)
        {
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            // This command has no fields, so the copy carries only base state.
            return new Wfc(this);
        }

        /// <summary>
        /// Compose is not overridden here, so the emitted line is built by the base class from this
        /// mnemonic.
        /// </summary>
        protected override string Mnemonic
        {
            get { return "WFC"; }
        }
    }
}
