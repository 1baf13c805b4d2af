/*
 * Wraps an integer instrument error number as an integral command parameter and gives names to the
 * known numbers. The number passes through Verify both at construction and on assignment. The
 * Value override hands the number to the base parameter class. Slot works out a slot from the
 * thousands part of the number by matching it against the enumerated module slots, and falls back
 * to the main frame.
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class ErrorCode : Generic.Intrinsics.IntegralAsciiCommandParameter
	{
		/// <summary>
		/// Named error numbers. The thousands part of each value is what Slot uses to pick a module
		/// slot, so every value below 1000 gives index 0.
		/// </summary>
		public const int NoError = 0;
		public const int ModuleFailed = 152;
		public const int InterlockOpened = 202;
		public const int ConnectionFailed = 203;
		public const int DisconnectionFailed = 204;
		public const int SmuOutputChangeFailed = 218;
		public const int SweepAborted = 227;
		public const int QscvAborted = 242;
		public const int MpSmuOvervoltage = 303;
		public const int HpSmuOvercurrent = 305;
		public const int UnknownEmergencyOccured = 309;
		public const int InterlockOperationFailed = 310;
		public const int MineZoIdMismatch = 627;
		public const int MineZoDisconnected = 628;
		public const int MineZoNotActive = 629;
		public const int SearchAborted = 632;
		public const int SamplingAborted = 660;
		public const int SmuRsSwitchFailed = 655;
		public const int SmuRsOnIn1ARange = 656;
		public const int AgN1265AIdMismatch = 691;
		public const int AgN1265ADisconnected = 692;
		public const int AgN1265ANotActive = 693;
		public const int AgN1266AIdMismatch = 695;
		public const int AgN1266ADisconnected = 696;
		public const int AgN1266ANotActive = 697;
		public const int AgN1268AIdMismatch = 941;
		public const int AgN1268ADisconnected = 942;
		public const int AgN1268ANotActive = 943;
		public const int AgN1272AIdMismatch = 951;
		public const int AgN1272ADisconnected = 952;
		public const int AgN1272ANotActive = 953;
		public const int SmuOutputSettingOutOfLimits = 1009;
		public const int PchPreventedForErhpa = 1013;
		public const int TotalCurrentSettingOutOfLimits = 1018;
		public const int SpguEffectiveVolategOutOfRange = 2107;
		public const int HvSmuOvervoltage = 4401;
		public const int HvSmuOvercurrent = 4402;
		public const int HvSmuGuardAbuse = 4403;
		public const int HvSmuHvpsOffFailed = 4404;
		public const int HvSmuVAdcLost = 4405;
		public const int HvSmuIAdcLost = 4406;
		public const int HvSmuFloatFpgaLost = 4407;
		public const int HvSmuHvpsOnFailed = 4408;
		public const int IdenticalUhcuControlSmu = 5302;
		public const int AgN1265AEepromVsCrcFailed = 5307;
		public const int AgN1265AEepromIsCrcFailed = 5308;
		public const int AgN1265AEepromVmCrcFailed = 5309;
		public const int AgN1265AEepromImCrcFailed = 5310;
		public const int IdenticalHvcuControlSmu = 5312;
		public const int AgN1266AEepromVmCrcFailed = 5316;
		public const int AgN1266AEepromImCrcFailed = 5317;
		public const int AgN1265AUhcFComOvervoltage = 5318;
		public const int AgN1265AUhcHighSenseOvervoltage = 5319;
		public const int AgN1265AUhcPulseWidthOverrun = 5320;
		public const int IdenticalUhvuControlSmu = 5322;
		public const int AgN1265AFanFailure = 5330;
		public const int AgN1265AStatusTestFailed = 5341;
		public const int AgN1265AVPulseTestFailed = 5342;
		public const int AgN1265AIPulseTestFailed = 5343;
		public const int AgN1265AImCmrTestFailed = 5344;
		public const int AgN1265AOffsetVTestFailed = 5345;
		public const int AgN1265AVmOffsetTestFailed = 5346;
		public const int AgN1265AImOffsetTestFailed = 5347;
		public const int AgN1265AVmOffsetCalFailed = 5351;
		public const int AgN1265AImOffsetCalFailed = 5352;
		public const int HvcuViaN1258ASeriesResistor = 5355;
		public const int HvcuViaN1265ASeriesResistor = 5356;
		public const int AgN1266AVPulseTestFailed = 5361;
		public const int AgN1265ADiagFailed = 5381;
		public const int AgN1268ADiagFailed = 5385;
		public const int AgN1272ADiagFailed = 5395;
		public const int HcSmuHfOvervoltage = 5401;
		public const int HcSmuHsOvervoltage = 5402;
		public const int HcSmuLfOvervoltage = 5403;
		public const int HcSmuLsOvervoltage = 5404;
		public const int HcSmuLsChassisOvervoltage = 5405;
		public const int HcSmuPsLowVoltage = 5406;
		public const int HcSmuSenseOpen = 5407;
		public const int HcSmuPulsePeakOvercurrent = 5408;
		public const int HcSmuDcOvercurrent = 5409;
		public const int HcSmuPulseWidthOvercurrent = 5410;
		public const int HcSmuFloatFpgaLost = 5411;
		public const int HcSmuLowCurrentForceOvervoltage = 5413;
		public const int PfSmuHfOvervoltage = 6401;
		public const int PfSmuHsOvervoltage = 6402;
		public const int PfSmuLfOvervoltage = 6403;
		public const int PfSmuLsOvervoltage = 6404;
		public const int PfSmuPulseWidthOvercurrent = 6410;
		public const int PfSmuFloatFpgaLost = 6411;
		public const int PfSmuLowCurrentForceOvervoltage = 6413;

		/// <summary>
		/// The raw error number; every write goes through Verify.
		/// </summary>
		private int number;

		/// <summary>
		/// Defaults to NoError, which is 0.
		/// </summary>
		public ErrorCode() : this(NoError)
		{
		}

		public ErrorCode(int number)
		{
			this.number = Verify(number);
		}

		public int Number
		{
			get
			{
				return number;
			}
			set
			{
				number = Verify(value);
			}
		}

		public Slot Slot
		{
			get
			{
				return ToSlot(number);
			}
		}

		/// <summary>
		/// Supplies the stored number to the base integral parameter class as the value this
		/// parameter stands for.
		/// </summary>
		protected override int Value
		{
			get
			{
				return number;
			}
		}

		//
		// Help functions
		//

		private static int Verify(int number)
		{
			return number;
		}

		/// <summary>
		/// Maps an error number to the module slot whose Number equals the error number divided by
		/// 1000 with integer division. For example, 4401 / 1000 gives 4, so the first enumerated
		/// ModuleSlot with Number 4 is returned, while 203 gives 0. Negative numbers truncate
		/// toward zero, so -1500 gives -1.
		/// </summary>
		private static Slot ToSlot(int number)
		{
			int index = number / 1000;

			// Slots are enumerated again on every call. If two slots share a number, the first one
			// in enumeration order wins.
			ModuleSlot[] slots = ModuleSlot.Enumerate();

			foreach (ModuleSlot slot in slots)
			{
				if (slot.Number == index)
				{
					return slot;
				}
			}

			// Reached when no enumerated module slot carries the computed index; the error is then
			// attributed to the main frame.
			return Slot.MainFrame;
		}
	}
}
