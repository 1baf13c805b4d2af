/*
 * Parameterless SRP command: it adds only the mnemonic and a Clone that goes through the copy
 * constructor, leaving composition to AsciiCommand.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "Srp", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class Srp: AsciiCommand, ICommand
    {
        public Srp():
            base()
        {
        }

        protected Srp( Srp x ):
            base(x)
        {
        }

        public object Clone()
        {
            return new Srp(this);
        }

        protected override string Mnemonic { get { return "SRP"; } }
    }
}
