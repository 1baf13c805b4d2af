/*
 * The continuous form of SPRM: the mode is fixed by the constructor, and Compose emits only that
 * mode. Clone keeps the mode through the base copy constructor.
 */
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SprmContinuous : RunModeCommand
    {
        public SprmContinuous() : base(SpguRunMode.Continuous)
        {
        }
        protected SprmContinuous(SprmContinuous x) : base(x)
        {
        }
        #region Interface IAsciiCommand..
        protected override string Compose()
        {
            return Assemble(GetRunMode());
        }
		#endregion Interface IAsciiCommand..
        public override object Clone()
        {
            return new SprmContinuous(this);
        }
    }
}
