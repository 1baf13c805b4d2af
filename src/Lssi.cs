/*
 * Defines an ASCII command with the LSSI mnemonic and no fields of its own. The text comes from
 * the base class.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Lssi", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Lssi : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        public Lssi() : base() { }

        protected Lssi(Lssi x) : base(x) { }

        /// <summary>
        /// Cloning goes through the protected copy constructor.
        /// </summary>
        public object Clone()
        {
            return new Lssi(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "LSSI";
            }
        }
    }
}
