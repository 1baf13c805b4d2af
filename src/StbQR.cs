/*
 * Parses the reply to *STB? as a decimal byte and keeps it as a StatusByte. Loading the byte
 * clears bits 2 and 6, so "255" yields 187.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    public class StbQR: AsciiQueryResponse
    {
        private readonly StatusByte statusByte;

        public static StbQR Parse( string response )
        {
            return new StbQR( response );
        }

        private StbQR( string response ):
            base()
        {
            try {
                statusByte = new StatusByte( byte.Parse( response ) );
            }
            catch( ArgumentNullException ) {
                throw;
            }
            catch( Exception ex ) {
                throw new ArgumentException( "Invalid response for *STB?: " + response, ex );
            }
        }

        public StatusByte StatusByte
        {
            get
            {
                return statusByte;
            }
        }
    }
}
