using System;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Defines the "turn channel output off at start value without stopping the sweep" command
    /// </summary>
    [System.Xml.Serialization.XmlRoot("Ws", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Ws : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        public Ws()
        {
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Ws(Ws x)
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
            return new Ws(this);
        }

        /// <summary>
        /// There are no parameters. The base class composes the line from this mnemonic alone.
        /// </summary>
        protected override string Mnemonic
        {
            get { return "WS"; }
        }
    }
}
