/*
 * Holds an eight-bit status byte as a BitArray. Each named bit is exposed as a bool, and the whole
 * pattern as a byte or, for command composition, as an int Value. Bit 0 is the least significant
 * bit of the byte. Bits 2 (Reserved) and 6 (Rqs) are cleared when a byte is loaded and have no
 * setters, and the copy constructor copies an existing pattern, so through these members the two
 * bits stay clear.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "StatusByte", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class StatusByte: IntegralAsciiCommandParameter
        
    {
        /// <summary>
        /// These are bit positions, not masks: Error = 5 stands for mask 32.
        /// </summary>
        public enum Bits
        {
            DataReady     = 0,
            Wait          = 1,
            Reserved      = 2,
            InterlockOpen = 3,
            SetReady      = 4,
            Error         = 5,
            Rqs           = 6,
            ShutDown      = 7
        }

        private BitArray pattern;

        public StatusByte():
            this( 0 )
        {
        }

        public StatusByte( byte pattern )
        {
            // A BitArray over a one-byte array has length 8, and bit i equals (pattern >> i) & 1.
            this.pattern = new BitArray( new byte [] { pattern } );
            // For example, 255 becomes 187 after bits 2 and 6 are cleared (255 - 4 - 64).
            this.pattern[(int)Bits.Reserved] = false;
            this.pattern[(int)Bits.Rqs]      = false;
        }

        protected StatusByte( StatusByte x )
        {
            pattern = (BitArray)x.pattern.Clone();
        }

        public bool DataReady
        {
            get
            {
                return pattern[(int)Bits.DataReady];
            }

            set
            {
                pattern[(int)Bits.DataReady] = value;
            }
        }

        public bool Wait
        {
            get
            {
                return pattern[(int)Bits.Wait];
            }

            set
            {
                pattern[(int)Bits.Wait] = value;
            }
        }

        public bool InterlockOpen
        {
            get
            {
                return pattern[(int)Bits.InterlockOpen];
            }

            set
            {
                pattern[(int)Bits.InterlockOpen] = value;
            }
        }

        public bool SetReady
        {
            get
            {
                return pattern[(int)Bits.SetReady];
            }

            set
            {
                pattern[(int)Bits.SetReady] = value;
            }
        }

        public bool Error
        {
            get
            {
                return pattern[(int)Bits.Error];
            }

            set
            {
                pattern[(int)Bits.Error] = value;
            }
        }

        public bool ShutDown
        {
            get
            {
                return pattern[(int)Bits.ShutDown];
            }

            set
            {
                pattern[(int)Bits.ShutDown] = value;
            }
        }

        public byte ToByte()
        {
            // CopyTo packs the eight bits back into one byte, least significant first. With
            // DataReady and Error set, the result is 33.
            byte [] pat = new byte [1];
            pattern.CopyTo( pat, 0 );
            return pat [0];
        }

        public object Clone()
        {
            return new StatusByte(this);
        }

        protected override int Value
        {
            get
            {
                // The same packing into an int. The upper 24 bits are zero because the array holds
                // only eight bits.
                int [] pat = new int [1];
                pattern.CopyTo( pat, 0 );
                return pat [0];
            }
        }
    }
}
