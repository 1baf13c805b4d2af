/*
 * The burst form of SPRM: it fixes the mode to Burst and adds a pulse count from 1 to 1000000,
 * defaulting to 1. Compose emits the mode followed by the count.
 */
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SprmBurst : RunModeCommand
    {
        public class CountTraits
        {
            public const int MinValue = 1;
            public const int MaxValue = 1000000;
            public const int DefaultValue = 1;
        }
        private int pulseCount;
        public SprmBurst() : base(SpguRunMode.Burst)
        {
            pulseCount = CountTraits.DefaultValue;
        }
        protected SprmBurst(SprmBurst x) : base(x)
        {
            pulseCount = x.pulseCount;
        }
        public int PulseCount
        {
            get { return pulseCount; }
            // Uses the integer Clip from RunModeCommand. For example, 0 becomes 1 and 2000000
            // becomes 1000000.
            set { pulseCount = Clip(value, CountTraits.MinValue, CountTraits.MaxValue); }
        }
        #region Interface IAsciiCommand..
        protected override string Compose()
        {
            // The count is wrapped in VolatileCommandParameter and follows the mode.
            return Assemble(GetRunMode(), new VolatileCommandParameter(pulseCount));
        }
        #endregion Interface IAsciiCommand..
        public override object Clone()
        {
            return new SprmBurst(this);
        }
    }
}
