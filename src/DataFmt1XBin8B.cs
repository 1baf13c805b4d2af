/*
 * Holds one eight-byte binary record as a UInt64 and cuts it into bit fields. The byte-array
 * constructor packs the bytes in big-endian order, and the UInt64 constructor and the Data setter
 * take a packed value directly. The plain accessors split the 64 bits with no gaps or overlap: bit
 * 63, bits 56-62, 48-55, 16-47, 8-15, 5-7 and 0-4. SignedMiddleField instead reads bits 8-55 as a
 * sign-extended 48-bit value, so it overlaps the fields above. The enums name the numeric codes
 * that go with these fields.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRootAttribute("DataFmt1XBin8B", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]

	public struct DataFmt1XBin8B
	{
		public	const	int				ByteLength	= 8;

		public enum	DataType
		{
			SmuV	=  0,
			SmuI	=  1,
			SmuC	=  2,
			TimeStamp = 3,
			Index	=  6,
			CmuF	=  7,
			CmuAc	=  8,
			CmuDc	=  9,
			CmuAcMonitor	= 10,
			CmuDcMonitor	= 11,
			CmuReZ			= 12,
			CmuImZ			= 13,
			CmuReY			= 14,
			CmuImY			= 15,
			QscvILeak		= 16,
		};
		public enum	MeasureStatus
		{
			NotMeasured	=  0,
			Measured	=  1,
		};
		public enum	SmuStatus
		{
			Normal			=  0,
			AdcOverflowed	=  1,
			Oscillated		=  2,
			OtherComplied	=  4,
			ThisComplied	=  8,
			SearchFailed	= 16,
			SearchStopped	= 32,
		};
		/// <summary>
		/// Codes do not rise with the range in the name: V500mV is 8 but V200mV is 10. Compare
		/// members by name, not by numeric order.
		/// </summary>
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



		#region Order
		public enum CRangeCodes
		{
			C1pF	=  8,
			C10pF	=  9,
			C100pF	= 10,
			C1nF	= 11,
			C10nF	= 12,
			C100nF	= 13,
			C1uF	= 14,
			C10uF	= 15,
			C100uF	= 16,
			C1mF	= 17,
			C10mF	= 18,
			C100mF	= 19,
			C1F		= 20,

			Invalid	= 31,
		};
		public enum CmDcVRangeCodes
		{
			V8V		=  3,
			V12V	=  4,
			V25V	=  5,
			V100V	=  7,
		};
		public enum CmAcVRangeCodes
		{
			V16mV	=  4,
			V32mV	=  5,
			V64mV	=  6,
			V125mV	=  7,
			V250mV	=  8,
		};
		public enum	CmFreqRangeCodes
		{
			F1kHz	= 3,
			F10kHz	= 4,
			F100kHz	= 5,
			F1MHz	= 6,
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
		public enum CmuStatus
		{
			Normal				=  0,
			AdcOverflown		=  1,
			NullLoopUnbalanced	=  2,
			IvAmpSaturated		=  4,
		};
		#endregion



		#region CMU Monitor
		/// <summary>
		/// Builds a new all-zero record on every call.
		/// </summary>
		public static DataFmt1XBin8B			Empty{get{return new DataFmt1XBin8B(0UL);}}
		private UInt64 data;
		public DataFmt1XBin8B(byte[] bytes)
			: this(bytes, 0)
		{
		}
		public DataFmt1XBin8B(byte[] bytes, int first)
		{
			if (bytes==null)
			{
				throw new ArgumentNullException();
			}
			// At least eight bytes must exist from first onward; for example, a 10-byte array
			// allows first values from 0 to 2.
			if (first<0 || bytes.Length<first+ByteLength)
			{
				throw new ArgumentException();
			}

			data=0UL;
			// The first byte lands in bits 56-63 and the last in bits 0-7, so bytes 01 02 03 04 05
			// 06 07 08 give 0x0102030405060708.
			data|=((UInt64) bytes[first  ])<<(8*(ByteLength-1));
			data|=((UInt64) bytes[first+1])<<(8*(ByteLength-2));
			data|=((UInt64) bytes[first+2])<<(8*(ByteLength-3));
			data|=((UInt64) bytes[first+3])<<(8*(ByteLength-4));
			data|=((UInt64) bytes[first+4])<<(8*(ByteLength-5));
			data|=((UInt64) bytes[first+5])<<(8*(ByteLength-6));
			data|=((UInt64) bytes[first+6])<<(8*(ByteLength-7));
			data|=((UInt64) bytes[first+7])<<(8*(ByteLength-8));
		}
		public DataFmt1XBin8B(UInt64 data)
		{
			this.data=data;
		}
		public UInt64 Data
		{
			get
			{
				return data;
			}
			set
			{
				data=value;
			}
		}
		public int Size
		{
			get{return ByteLength;}
		}

		public UInt64 TopBit
		{
			get
			{
				return (data>>63)&1UL;
			}
		}

		public UInt64 UpperSevenBits
		{
			get
			{
				return (data>>56)&127UL;
			}
		}

		public UInt64 SeventhByte
		{
			get
			{
				return (data>>48)&255UL;
			}
		}

		/// <summary>
		/// The mask is 2^32-1, so this returns all 32 bits from 16 to 47.
		/// </summary>
		public UInt64 WideMiddleField
		{
			get
			{
				return (data>>16)&4294967295UL;
			}
		}

		public UInt64 SecondByte
		{
			get
			{
				return (data>>8)&255UL;
			}
		}

		public UInt64 LowFiveBits
		{
			get
			{
				return (data>>0)&31UL;
			}
		}

		#region CMU
		public UInt64 MiddleThreeBits
		{
			get
			{
				return (data>>5)&7UL;
			}
		}
		#endregion

		#region SMU
		public UInt64 SignedMiddleField
		{
			get
			{
				// Bits 8-55 are shifted down and masked with 2^48-1. If bit 55 is set, the top 16
				// bits are filled with ones. Example: data 0x0080000000000000 gives
				// 0xFFFF800000000000, which is -2^47 once cast to long.
				return (((data>>8)&281474976710655UL)|
					(((data&36028797018963968UL)==0UL)? 0UL: 18446462598732840960UL));
			}
		}
		#endregion

		public void Dump()
		{
		}
		#endregion
	}
}
