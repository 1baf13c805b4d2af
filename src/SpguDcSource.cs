/*
 * The SpguSource.Dc singleton, whose Name and ToString text is DC and whose protected Value is 0.
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SpguDcSource : SpguSource
    {
        public override string Name
        {
             get { return "DC"; }
        }
        protected override int Value
        {
            get { return 0; }
        }
    }
}
