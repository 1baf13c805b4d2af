/*
 * One of the four shared SpguSource instances, held as SpguSource.CompositionPulse, with the Name
 * CompositionPulse and the protected Value 3.
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SpguCompositionPulseSource : SpguSource
    {
        public override string Name
        {
             get { return "CompositionPulse"; }
        }
        protected override int Value
        {
            get { return 3; }
        }
    }
}
