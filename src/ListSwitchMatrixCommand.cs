/*
 * Defines an ASCII command with no parameters of its own and the LSM mnemonic. The base class
 * composes its text.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Lsm",Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class ListSwitchMatrixCommand:AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        public ListSwitchMatrixCommand() : base() { }

        protected ListSwitchMatrixCommand(ListSwitchMatrixCommand x) : base(x) { }

        /// <summary>
        /// The copy is made through the protected copy constructor and its base-class counterpart.
        /// </summary>
        public object Clone()
        {
            return new ListSwitchMatrixCommand(this);
        }

        protected override string Mnemonic
        {
            get
            {
                return "LSM";
            }
        }
    }
}
