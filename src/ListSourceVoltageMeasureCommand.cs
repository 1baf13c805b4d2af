/*
 * Defines an ASCII command identified by the LSVM mnemonic. It carries no fields of its own, and
 * the base class composes its text.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Lsvm", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ListSourceVoltageMeasureCommand : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        public ListSourceVoltageMeasureCommand() : base() { }

        protected ListSourceVoltageMeasureCommand(ListSourceVoltageMeasureCommand x) : base(x) { }

        /// <summary>
        /// Cloning runs through the protected copy constructor, so the base class decides what
        /// state the copy receives.
        /// </summary>
        public object Clone()
        {
            return new ListSourceVoltageMeasureCommand(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "LSVM";
            }
        }
    }
}
