/*
 * Defines a field-less ASCII command identified by the LSI mnemonic. Everything except that
 * mnemonic comes from the base class.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Lsi", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ListSwitchInterfaceCommand : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        public ListSwitchInterfaceCommand() : base() { }

        protected ListSwitchInterfaceCommand(ListSwitchInterfaceCommand x) : base(x) { }

        /// <summary>
        /// Clone relies on the protected copy constructor, so the base copy constructor supplies
        /// the copied state.
        /// </summary>
        public object Clone()
        {
            return new ListSwitchInterfaceCommand(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "LSI";
            }
        }
    }
}
