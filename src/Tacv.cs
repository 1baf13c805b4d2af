/*
 * Parameterless TACV command: it adds only the mnemonic and a copy-constructor Clone, leaving
 * composition to AsciiCommand.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "Tacv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class Tacv: AsciiCommand, ICommand
    {
        public Tacv():
            base()
        {
        }

        protected Tacv( Tacv x ):
            base(x)
        {
        }

        public object Clone()
        {
            return new Tacv(this);
        }

        protected override string Mnemonic { get { return "TACV"; } }
    }
}
