/*
 * Sends the status-byte enable mask. Compose passes the Enabling StatusByte as the sole parameter
 * to Assemble, and the rest of the command comes from Sre488_2.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "Sre", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class Sre: Sre488_2
    {
        private StatusByte enabling;

        public Sre():
            base()
        {
            enabling = new StatusByte();
        }

        protected Sre( Sre x ):
            base(x)
        {
            // Enabling is cloned because the property hands out the live StatusByte, and its bit
            // setters change it in place.
            enabling = (StatusByte)x.enabling.Clone();
        }

        public StatusByte Enabling
        {
            get
            {
                return enabling;
            }

            set
            {
                // Null resets the mask to a new StatusByte with every bit clear.
                enabling = ( null == value )? new StatusByte(): value;
            }
        }

        public object Clone()
        {
            return new Sre(this);
        }

        protected override string Compose()
        {
            return Assemble( new IAsciiCommandParameter [] { enabling } );
        }
    }
}
