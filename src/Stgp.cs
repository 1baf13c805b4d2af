/*
 * Parameterless STGP command: it supplies only the mnemonic and a copy-constructor Clone, relying
 * on AsciiCommand for the rest.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "Stgp", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class Stgp: AsciiCommand, ICommand
    {
        public Stgp():
            base()
        {
        }

        protected Stgp( Stgp x ):
            base(x)
        {
        }

        public object Clone()
        {
            return new Stgp(this);
        }

        protected override string Mnemonic { get { return "STGP"; } }
    }
}
