/*
 * Supplies one SmuIsRanging option through constant overrides: the label "1nA LTD" as Name and 11
 * as the protected Value. XmlRoot sets its XML serialization namespace.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SmuIs1nALimitedAutoRanging : SmuIsRanging
    {
        /// <inheritdoc/>
        public override string Name { get { return "1nA LTD"; } }

        /// <inheritdoc/>
        protected override int Value { get { return 11; } }
    }
}
