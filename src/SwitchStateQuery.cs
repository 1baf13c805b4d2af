/*
 * Builds a query on top of LrnQ488_2 whose one parameter is the chosen query type as an integer.
 * The mnemonic comes from the base class because none is overridden here.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot("LrnQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class SwitchStateQuery : LrnQ488_2, ICommand, IAsciiCommand, ICloneable
    {
        public enum QueryTypes
        {
            /// <summary>
            /// As the first and only member it has the value 0, and that is what Compose sends.
            /// </summary>
            OutputSwitchState
        }

        private QueryTypes queryType;

        public SwitchStateQuery() : base()
        {
            queryType = QueryTypes.OutputSwitchState;
        }

        protected SwitchStateQuery(SwitchStateQuery x) : base(x)
        {
            queryType = x.queryType;
        }

        public QueryTypes QueryType
        {
            get
            {
                return queryType;
            }
            set
            {
                queryType = value;
            }
        }

        public object Clone()
        {
            return new SwitchStateQuery(this);
        }

        protected override string Compose()
        {
            // Casting to int sends the enum's numeric value, not its name.
            return Assemble(new IAsciiCommandParameter[]{new VolatileCommandParameter((int)queryType)});
        }
    }
}
