/*
 * Represents the parameterless SPP command. Only the mnemonic is supplied here; Compose is not
 * overridden, so the command text comes from the base AsciiCommand. Clone copies the command
 * through the protected copy constructor.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("Spp", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class PulseSetupCommand : AsciiCommand, ICloneable
    {
        public PulseSetupCommand()
        {
        }
        protected PulseSetupCommand(PulseSetupCommand x) : base(x)
        {
        }
        #region Interface IAsciiCommand..
        protected override string Mnemonic
        {
            get { return "SPP"; }
        }
		#endregion Interface IAsciiCommand..
        public object Clone()
        {
            return new PulseSetupCommand(this);
        }
    }
}
