/*
 * Defines an ASCII command whose only own content is the LSTM mnemonic. With no Compose override,
 * the base class produces the text.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Lstm", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ListStepTimeMeasureCommand : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        public ListStepTimeMeasureCommand() : base() { }

        protected ListStepTimeMeasureCommand(ListStepTimeMeasureCommand x) : base(x) { }

        /// <summary>
        /// The copy constructor builds the clone, handing the source to the base-class copy
        /// constructor.
        /// </summary>
        public object Clone()
        {
            return new ListStepTimeMeasureCommand(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "LSTM";
            }
        }
    }
}
