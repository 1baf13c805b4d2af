/*
 * A form of SPRM built through the parameterless base constructor, so its mode is Continuous.
 * Compose emits only the mode.
 */
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SprmTypical : RunModeCommand
    {
        public SprmTypical() : base()
        {
        }
        protected SprmTypical(SprmTypical x) : base(x)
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
            return new SprmTypical(this);
        }
    }
}
