/*
 * The SpguSource.SecondaryPulse singleton, whose Name and ToString text is SecondaryPulse and
 * whose protected Value is 2.
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SpguSecondaryPulseSource : SpguSource
    {
        public override string Name
        {
             get { return "SecondaryPulse"; }
        }
        protected override int Value
        {
            get { return 2; }
        }
    }
}
