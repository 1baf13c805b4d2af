/*
 * Supplies one SmuIsRanging option through constant overrides: the label "100pA LTD" as Name and
 * 10 as the protected Value. XmlRoot sets its XML serialization namespace.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuIs100pALimitedAutoRanging : SmuIsRanging
    {
        /// <inheritdoc/>
        public override string Name { get { return "100pA LTD"; } }

        /// <inheritdoc/>
        protected override int Value { get { return 10; } }
    }
}
