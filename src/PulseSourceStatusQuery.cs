/*
 * Represents the SPST? query, which takes no parameters; Compose is not overridden, so the base
 * class builds its text from the mnemonic. The reply is read by PulseSourceStatusResponse.Parse,
 * whose error text names this query.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("SpstQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class PulseSourceStatusQuery : AsciiCommand, ICloneable
    {
        public PulseSourceStatusQuery()
        {
        }
        protected PulseSourceStatusQuery(PulseSourceStatusQuery x) : base(x)
        {
        }
        #region Interface IAsciiCommand..
        protected override string Mnemonic
        {
            get { return "SPST?"; }
        }
		#endregion Interface IAsciiCommand..
        public object Clone()
        {
            return new PulseSourceStatusQuery(this);
        }
    }
}
