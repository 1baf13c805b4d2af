/*
 * Defines a parameterless ASCII command that differs from its base only in the LSV mnemonic.
 * Composition is left entirely to the base class.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Lsv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ListSourceVoltageCommand : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        public ListSourceVoltageCommand() : base() { }

        protected ListSourceVoltageCommand(ListSourceVoltageCommand x) : base(x) { }

        /// <summary>
        /// The clone is built by the copy constructor, so whatever the base copy constructor copies
        /// carries over.
        /// </summary>
        public object Clone()
        {
            return new ListSourceVoltageCommand(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "LSV";
            }
        }
    }
}
