/*
 * The SpguSource.PrimaryPulse singleton, named PrimaryPulse with the protected Value 1; commands
 * here use it as their default source.
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SpguPrimaryPulseSource : SpguSource
    {
        public override string Name
        {
             get { return "PrimaryPulse"; }
        }
        protected override int Value
        {
            get { return 1; }
        }
    }
}
