/*
 * Holds one four-byte binary record as a UInt32 and cuts it into bit fields. The byte-array
 * constructors pack the bytes in big-endian order, and the Data setter replaces the packed value
 * directly. The accessors cover all 32 bits without overlap: bit 31, bit 30, bits 25-29, 8-24, 5-7
 * and 0-4. The enums name the numeric codes for these fields.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("DataFmtXBin4B", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public struct DataFmtXBin4B
	{
		public const int ByteLength=4;

		#region CMU
		public enum	CmDcVRangeCodes
		{
			V8V		=  3,
			V12V	=  4,
			V25V	=  5,
			V100V	=  7,
	
		};
		public enum	CmAcVRangeCodes
		{
			V16mV	=  4,
			V32mV	=  5,
			V64mV	=  6,
			V125mV	=  7,
			V250mV	=  8,
		};
		public enum CmZRangeCodes
		{
			Z1ohm	=  0,
			Z10ohm	=  1,
			Z100ohm	=  2,
			Z1kohm	=  3,
			Z10kohm	=  4,
			Z100kohm=  5,
			Z1Mohm	=  6,
			Z10Mohm	=  7,
			Z100Mohm=  8,
			Z1Gohm	=  9,
			Z10Gohm	= 10,
			Z100Gohm= 11,
		};
		#endregion

		#region SMU
		public	enum	VRangeCodes
		{
			V200mV	= 10,
			V500mV	=  8,
			V2V		= 11,
			V5V		=  9,
			V20V	= 12,
			V40V	= 13,
			V100V	= 14,
			V200V	= 15,
			V500V	= 16,
			V1500V	= 17,
			V3kV	= 18,
			V10kV	= 19,
			V20kV	= 20,
			Invalid	= 31,
		};
		public	enum	IRangeCodes
		{
			I1pA	=  8,
			I10pA	=  9,
			I100pA	= 10,
			I1nA	= 11,
			I10nA	= 12,
			I100nA	= 13,
			I1uA	= 14,
			I10uA	= 15,
			I100uA	= 16,
			I1mA	= 17,
			I10mA	= 18,
			I100mA	= 19,
			I1A		= 20,
			I2A		= 21,
			I20A	= 22,
			I40A	= 23,

			#region WelriZo
			I500A	= 26,
			#endregion

			#region DorleLio
			I2000A	= 28,
			#endregion

			Invalid	= 31,
		};

		#endregion

		private UInt32 data;
		public DataFmtXBin4B(byte[] bytes)		: this(bytes, 0){}
		public DataFmtXBin4B(byte[] bytes, int first)
		{
			if (bytes==null)
			{
				throw new ArgumentNullException();
			}
			// At least four bytes must exist from first onward; for example, a 6-byte array allows
			// first values from 0 to 2.
			if (first<0 || bytes.Length<first+ByteLength)
			{
				throw new ArgumentException();
			}

			data=0U;
			// Multiplication binds tighter than the shift, so the four bytes move by 24, 16, 8 and
			// 0 bits. Example: bytes 0A 0B 0C 0D give 0x0A0B0C0D.
			data|=((UInt32) bytes[first  ])<<8*(ByteLength-1);
			data|=((UInt32) bytes[first+1])<<8*(ByteLength-2);
			data|=((UInt32) bytes[first+2])<<8*(ByteLength-3);
			data|=((UInt32) bytes[first+3])<<8*(ByteLength-4);
		}
		public UInt32 Data
		{
			get
			{
				return this.data;
			}
			set
			{
				this.data=value;
			}
		}
		public int Size
		{
			get{return ByteLength;}
		}

		public UInt32 TopBit
		{
			get
			{
				return (this.data>>31)&1U;
			}
		}
		public UInt32 SecondBit
		{
			get
			{
				return (this.data>>30)&1U;
			}
		}
		public UInt32 FiveBitField
		{
			get
			{
				return (this.data>>25)&31U;
			}
		}
		public UInt32 MiddleField
		{
			get
			{
				// The mask is 2^17-1, so this returns the 17 bits from 8 to 24.
				return (this.data>>8)&131071U;
			}
		}
		public UInt32 ThreeBitField
		{
			get
			{
				return (this.data>>5)&7U;
			}
		}
		public UInt32 LowFiveBits
		{
			get
			{
				return this.data&31U;
			}
		}

		public void	Dump()
		{
		}
	}
}
