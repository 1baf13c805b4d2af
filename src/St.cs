/*
 * Models the ST command, whose only parameter is a program number. The number is clipped through
 * ProgramMemoryTraits.ProgramNumber.SystemArea whenever it is set from an int.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "St", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class St: AsciiCommand, ICommand
    {
        private int number;

        /// <summary>
        /// The default program number, 1001, passes through the clipping constructor.
        /// </summary>
        public St():
            this( 1001 )
        {
        }

        public St( int number ):
            base()
        {
            this.number = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip( number );
        }

        public St( ParameterList paramList ):
            base(paramList)
        {
            // This path sets 1001 directly, without the clip that the other constructors and the
            // setter apply.
            number = 1001;
        }

        protected St( St x ):
            base(x)
        {
            number = x.number;
        }

        public int Number
        {
            get
            {
                return number;
            }

            set
            {
                number = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip( value );
            }
        }

        protected override string Mnemonic { get { return "ST"; } }

        public object Clone()
        {
            return new St(this);
        }

        protected override string Compose()
        {
            // The number is wrapped as a VolatileCommandParameter, the same way Spv wraps its
            // pulse values.
            return Assemble( new IAsciiCommandParameter [] { new VolatileCommandParameter( number ) } );
        }
    }
}
