/*
 * A run-mode descriptor derived from SpguRunMode, with the Name Duration and the protected Value
 * 2.
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SpguDurationRunMode : SpguRunMode
    {
        public override string Name
        {
             get { return "Duration"; }
        }
        protected override int Value
        {
            get { return 2; }
        }
    }
}
