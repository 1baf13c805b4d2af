/*
 * The SSRX variant of Ssr: it has the same fields, defaults and parameter order, but is sent under
 * the mnemonic SSRX.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "Ssrx", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class Ssrx: Ssr
    {
        public Ssrx():
            base()
        {
        }

        public Ssrx( Channel channel, Switch seriesResistor ):
            base( channel, seriesResistor )
        {
        }

        protected Ssrx( Ssrx x ):
            base(x)
        {
        }

        /// <summary>
        /// Overrides Ssr.Clone so the copy keeps the Ssrx type and with it the SSRX mnemonic.
        /// </summary>
        public override object Clone()
        {
            return new Ssrx(this);
        }

        protected override string Mnemonic { get { return "SSRX"; } }
    }
}
