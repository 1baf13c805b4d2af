/*
 * Checks the exact text that commands compose, grouped by area: sweeps, pulses, sampling and
 * multi-channel, capacitance, pulse generator, quasi-static, and module expander and switch
 * commands, then block commands sent as bytes and binary data words split into fields. Each test
 * builds commands with object initializers and compares ToString or ToByteArray with a literal,
 * sometimes changing one property after a first assertion. Several expectations show values
 * clipped, rounded or defaulted by the command, so a changed grid, limit or default shows up here
 * as a mismatch.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
using Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics;
using Xunit;

namespace Intrinsics.Tests
{
	public class CommandTextTests
	{
		[Fact]
		public void SweepCommandsComposeTheirText()
		{
			// Step 20000 lies above the 10001 that the expected text holds; Start is left unset
			// and the expected text has 0 in its place.
			var wv = new Wv { Channel = Channel.Ch1, Ranging = SmuVsRanging.Vs20VLimitedAuto, Stop = 5, Step = 20000, Compliance = 0.01 };
			// Step 0 is expected to go out as 1, and 1e-6 in exponent form as 1E-06.
			var wi = new Wi { Channel = Channel.Ch2, Mode = SweepMode.LogDouble, Ranging = SmuIsRanging.Is1mALimitedAuto, Start = 1e-6, Stop = 1e-3, Step = 0, Compliance = 5 };
			var wsv = new Wsv { Channel = Channel.Ch3, Start = 1, Stop = 2, Compliance = 0.1 };
			var wm = new Wm { AutoSweepAbort = AutoSweepAbortSwitch.On, PostSweepOutput = PostSweepOutput.StopValue };
			// Only three times are set, and the expected text ends with two zeros for the fields
			// that nothing sets here.
			var wt = new WaitTimeCommand { HoldTimeValue = 1.234, DelayTimeValue = 70, StepDelayTimeValue = 0.5 };
			// RangingCode is given as a raw code, and the expected text holds 17 just as it was
			// set.
			var wnx = new Wnx { OutputNumber = 2, Channel = Channel.Ch3, OutputMode = Wnx.OutputModes.Current, RangingCode = 17, Stop = 1e-3, Compliance = 10 };

			// The step is clipped to MaxStep (10001), as Wv states; a power compliance goes last.
			Assert.Equal("WV 1,1,200,0,5,10001,0.01", wv.ToString());
			// The expected text carries 0.5 for this -0.5, so the sign of a power compliance is
			// expected to be dropped.
			wv.PowerCompliance = -0.5;
			Assert.Equal("WV 1,1,200,0,5,10001,0.01,0.5", wv.ToString());
			Assert.Equal("WI 2,4,17,1E-06,0.001,1,5", wi.ToString());
			Assert.Equal("WSV 3,0,1,2,0.1", wsv.ToString());
			Assert.Equal("WM 2,2", wm.ToString());
			// The hold time is rounded to 0.01 s, the delay clipped to 65.535 s.
			Assert.Equal("WT 1.23,65.535,0.5,0,0", wt.ToString());
			Assert.Equal("WNX 2,3,2,17,0,0.001,10", wnx.ToString());
		}

		[Fact]
		public void PulseCommandsComposeTheirText()
		{
			// The values are set after Conform; the expected duration 0.001234 comes from
			// 0.0012345 on a 2 us grid, where 617.25 steps round to 617.
			var pt = new Pt().Conform(SmuPulseTimingTraits.AfSmu);
			pt.HoldTimeValue = 0.123;
			pt.DurationValue = 0.0012345;
			pt.PeriodValue = 0.0123;
			pt.TriggerDelayTimeValue = 0.0005;
			var pv = new PulseVoltageCommand { Channel = Channel.Ch1, Ranging = SmuVsRanging.Vs2VLimitedAuto, PulseBase = 0, PulsePeak = 1.5, Compliance = 0.01 };
			var pi = new Pi { Channel = Channel.Ch2, PulseBase = 0, PulsePeak = 1e-3, Compliance = 2 };
			var pwv = new PulsedWaveVoltageCommand { Channel = Channel.Ch1, Mode = SweepMode.LinearDouble, PulseBase = 0, PulsePeakStart = 0, PulsePeakStop = 3, Step = 31, Compliance = 0.1 };
			// Mode is left unset and the expected text has 1 in its place; PowerCompliance 1 goes
			// out after the compliance, at the end.
			var pwi = new PulsedWaveCurrentCommand { Channel = Channel.Ch4, PulsePeakStart = 1e-3, PulsePeakStop = 2e-3, Step = 2, Compliance = 20, PowerCompliance = 1 };

			// A new command with nothing set is expected to send 0.001 in its second field, so not
			// every default is zero.
			Assert.Equal("PT 0,0.001,0,0", new Pt().ToString());
			// Hold time on 0.01 s, duration on the unit's 2 us grid, period on 0.1 ms.
			Assert.Equal("PT 0.12,0.001234,0.0123,0.0005", pt.ToString());
			Assert.Equal("PV 1,20,0,1.5,0.01", pv.ToString());
			Assert.Equal("PI 2,0,0,0.001,2", pi.ToString());
			Assert.Equal("PWV 1,3,0,0,0,3,31,0.1", pwv.ToString());
			Assert.Equal("PWI 4,1,0,0,0.001,0.002,2,20,1", pwi.ToString());
		}

		[Fact]
		public void SamplingAndMultiChannelCommandsComposeTheirText()
		{
			// The base hold 0.456 is expected as 0.46, because 45.6 steps of 0.01 round to 46; the
			// negative bias hold keeps its sign.
			var mt = new Mt { BiasHoldTimeValue = -0.012345, IntervalValue = 0.0012345, Count = 10, BaseHoldTimeValue = 0.456 };
			var mv = new Mv { Channel = Channel.Ch1, StepBase = 0, StepPeak = 1, Compliance = 0.01 };
			var mi = new Mi { Channel = Channel.Ch2, StepBase = 0, StepPeak = 1e-3, Compliance = 5 };
			var msc = new Msc { AutoSamplingAbort = AutoSamplingAbortSwitch.On, PostSamplingOutput = PostSamplingOutput.SourceValue };
			// NumOfStep 20000 is expected as 10001, the same ceiling as the sweep step count in
			// the first test.
			var mcws = new Mcws { Mode = SweepMode.LinearDouble, NumOfStep = 20000 };
			var mcpws = new Mcpws { Mode = SweepMode.LogSingle, NumOfStep = 11 };
			var mcpwnx = new Mcpwnx { OutputOrder = 2, Channel = Channel.Ch3, OutputMode = Mcpwnx.OutputModes.Voltage, PulseBase = 0, Start = 0, Stop = 5, Compliance = 0.1 };
			// A period of 10 is expected as 5 in the text, while the hold time and the delay go
			// out as set.
			var mct = new Mct { HoldTime = 1, Period = 10, MeasurementDelay = 1e-4 };

			// The fine bands round to 0.0001 s (bias hold) and 0.00001 s (interval).
			Assert.Equal("MT -0.0123,0.00123,10,0.46", mt.ToString());
			// The coarse bands round to 0.01 s and 0.001 s.
			mt.BiasHoldTimeValue = 1.23456;
			mt.IntervalValue = 1.23456;
			Assert.Equal("MT 1.23,1.235,10,0.46", mt.ToString());
			Assert.Equal("MV 1,0,0,1,0.01", mv.ToString());
			Assert.Equal("MI 2,0,0,0.001,5", mi.ToString());
			Assert.Equal("MSC 2,2", msc.ToString());
			Assert.Equal("MCWS 3,10001", mcws.ToString());
			Assert.Equal("MCPWS 2,11", mcpws.ToString());
			Assert.Equal("MCPWNX 2,3,1,0,0,0,5,0.1", mcpwnx.ToString());
			Assert.Equal("MCT 1,5,0.0001", mct.ToString());
		}

		[Fact]
		public void CapacitanceUnitCommandsComposeTheirText()
		{
			var fc = new Fc { Channel = Channel.Ch9, Frequency = 1e5 };
			var acv = new Acv { Channel = Channel.Ch9, ACLevel = 0.25 };
			var dcv = new Dcv { Channel = Channel.Ch9, Source = -2 };
			var corrSt = new CorrStShort { Channel = Channel.Ch9, Mode = Switch.On };
			var dcorr = new DCorrLoad { Channel = Channel.Ch9, Model = CorrTraits.Models.CpG, Primary = 50, Secondary = 0 };
			var corrL = new CorrL(Channel.Ch9, 500);
			var adj = new XxAdjData6 { Channel = Channel.Ch9, Level = 0.25, Frequency = 1e6, ZmRange = 100, IComponent = 1, QComponent = 2, Gain = 3, Phase = 4 };

			// 1e5 is expected in plain digits as 100000, not in exponent form, unlike the 1E-06 of
			// the sweep test.
			Assert.Equal("FC 9,100000", fc.ToString());
			Assert.Equal("IMP 101", new Imp { Mode = ImpedanceMode.CpD }.ToString());
			Assert.Equal("ACV 9,0.25", acv.ToString());
			Assert.Equal("DCV 9,-2", dcv.ToString());
			Assert.Equal("CORRST 9,2,1", corrSt.ToString());
			Assert.Equal("DCORR 9,3,100,50,0", dcorr.ToString());
			// The frequency is clipped into the correction range.
			Assert.Equal("CORRL 9,1000", corrL.ToString());

			// A 4TP path is taken from the default, the SCUU path is refused, and back again.
			adj.Path = CmuPath.Cable150cm4TP;
			Assert.Equal("XXADJDATA 6,1,9,0.25,1000000,100,1,2,3,4", adj.ToString());
			Assert.Throws<ArgumentException>(() => adj.Path = CmuPath.Cable0mScuuCmuBias);
			Assert.Throws<ArgumentException>(() => new XxAdjDataQ6().Path = CmuPath.Cable300cmScuuSmuBias);
			// Setting an SCUU code through PathCode is expected not to throw, and leaving that
			// path for CableUserExtension is then accepted; Assert.Same checks that the shared
			// instance itself comes back.
			adj.PathCode = CmuPath.Cable0mScuuSmuBias.Code;
			adj.Path = CmuPath.CableUserExtension;
			Assert.Same(CmuPath.CableUserExtension, adj.Path);
		}

		[Fact]
		public void PulseGeneratorCommandsComposeTheirText()
		{
			var spv = new Spv { Channel = Channel.Ch5, PulseBaseValue = 0.12345, PulsePeakValue = 50 };
			// The expected text keeps four significant digits in exponent form.
			var spper = new Spper { PeriodValue = 1.23456789e-5 };
			// A pulse count of 0 is expected to go out as 1.
			var burst = new SprmBurst { PulseCount = 0 };
			var duration = new SprmDuration { DurationValue = 0.5 };
			var odsw = new Odsw { Channel = Channel.Ch5, Enabled = Switch.On, Normal = Switch.Off, DelayValue = 1e-6, WidthValue = 1e-9 };

			// Levels on the 1 mV grid and clipped to 40 V; a DC source sends its base alone.
			Assert.Equal("SPV 5,1,0.123,40", spv.ToString());
			spv.Source = SpguSource.Dc;
			Assert.Equal("SPV 5,0,0.123", spv.ToString());
			Assert.Equal("SPPER 1.235E-05", spper.ToString());
			Assert.Equal("SPRM 1,1", burst.ToString());
			Assert.Equal("SPRM 2,0.5", duration.ToString());
			// The width is clipped to its 100 ns minimum; delay and width only go out when enabled.
			Assert.Equal("ODSW 5,1,0,1E-06,1E-07", odsw.ToString());
			Assert.Equal("ODSW 5,0", new Odsw { Channel = Channel.Ch5 }.ToString());
			Assert.Equal("SPUPD 5,6", new Spupd(Channel.Ch5, Channel.Ch6).ToString());
			// With no channels the mnemonic is expected alone, the same form Assemble gives with
			// no parameters.
			Assert.Equal("SPUPD", new Spupd().ToString());
		}

		[Fact]
		public void QuasiStaticCommandsSendTheirMnemonics()
		{
			// Each command is built with nothing set and is expected to send its mnemonic alone.
			Assert.Equal("QSC", new QuasiStaticCompensationCommand().ToString());
			Assert.Equal("QSL", new QuasiStaticLimitCommand().ToString());
			Assert.Equal("QSM", new QuasiStaticMeasurementCommand().ToString());
			Assert.Equal("QSO", new QuasiStaticOutputCommand().ToString());
			Assert.Equal("QSR", new QuasiStaticReadCommand().ToString());
			Assert.Equal("QST", new QuasiStaticTriggerCommand().ToString());
			Assert.Equal("QSV", new QuasiStaticVoltageCommand().ToString());
			Assert.Equal("QSZ", new QuasiStaticZeroCommand().ToString());
		}

		[Fact]
		public void ModuleExpanderAndSwitchCommandsComposeTheirText()
		{
			var ercmaio = new Ercmaio { Cmhl = Ercmaio.CmhlOption.HLL, Acgs = Ercmaio.AcgsOption.NNC, Bias = Ercmaio.BiasOption.OHC };
			var erssp = new Erssp { ChannelCode = 2, SelectorStatusCode = 3 };

			Assert.Equal("ERMOD 32,0", new Ermod(DigitalPortMode.CmaControl, Switch.Off).ToString());
			// Channel.Null goes out as 0, and a channel from Decode(402) goes out as 402
			// unchanged.
			Assert.Equal("ERHPA 2,0,402", new Erhpa(Channel.Ch2, Channel.Null, Channel.Decode(402)).ToString());
			// An unassigned channel goes out as 0.
			Assert.Equal("ERPFUHCA 1,0", new Erpfuhca(Channel.Ch1, null).ToString());
			Assert.Equal("ERCMAA 0,3,4", new Ercmaa(Channel.Null, Channel.Ch3, Channel.Ch4).ToString());
			Assert.Equal("ERCMAIO 211,1,21", ercmaio.ToString());
			// Setting Corr adds a fourth field; while it is unset, only three go out, as the line
			// above shows.
			ercmaio.Corr = Ercmaio.CorrOption.Short;
			Assert.Equal("ERCMAIO 211,1,21,2", ercmaio.ToString());
			Assert.Equal("ERSSP 2,3", erssp.ToString());
			// A new Erssp is expected to send -1 and 0, the codes of SelectorChannel.Null and
			// SelectorStatus.Disconnected, whereas Channel.Null went out as 0 above.
			Assert.Equal("ERSSP -1,0", new Erssp().ToString());
			// 5 and 4 are each one past the largest code that SelectorChannel.Decode (ports 1 to
			// 4, or -1) and SelectorStatus.Decode (0 to 3) accept.
			Assert.Throws<ArgumentException>(() => erssp.ChannelCode = 5);
			Assert.Throws<ArgumentException>(() => erssp.SelectorStatusCode = 4);
			Assert.Equal("SSR 5,1", new Ssr { Channel = Channel.Ch5, SeriesResistor = Switch.On }.ToString());
		}

		[Fact]
		public void BlockCommandsSendHeaderThenBlock()
		{
			// The byte 0xFF checks that a value above 127 goes into the block unchanged.
			var als = new SequenceCommand { Sequence = new byte[] { 1, 2, 0xFF } };
			var alw = new ChannelPatternCommand { Channel = Channel.Ch2, Patterns = new byte[] { 0x0A, 0x0D } };

			// The expected header is the mnemonic and the byte count with no space between, then
			// CR LF (13, 10), then the raw bytes; ToString gives the header alone.
			Assert.Equal(new byte[] { (byte)'A', (byte)'L', (byte)'S', (byte)'3', 13, 10, 1, 2, 0xFF }, als.ToByteArray());
			Assert.Equal("ALS3", als.ToString());
			// The pattern bytes 0x0A and 0x0D are the same as the line-end bytes, yet they are
			// expected to follow the header unchanged.
			Assert.Equal(new byte[] { (byte)'A', (byte)'L', (byte)'W', (byte)'2', (byte)',', (byte)'2', 13, 10, 0x0A, 0x0D }, alw.ToByteArray());
			// A null Sequence is expected to send a count of 0 and the line end, with no block
			// after it.
			Assert.Equal("ALS0\r\n"u8.ToArray(), new SequenceCommand { Sequence = null }.ToByteArray());
		}

		[Fact]
		public void BinaryDataWordsSplitIntoTheirFields()
		{
			// Top bit, 7 bits, 1 byte, 32 bits, 1 byte, then 3 bits and 5 bits.
			var word = new DataFmt1XBin8B(new byte[] { 0xFF, 0x83, 0x11, 0x00, 0x00, 0x01, 0x02, 0x45, 0xE5 }, 1);
			// Offset 1 skips the 0xFF, so the word is 83 11 00 00 01 02 45 E5, most significant
			// byte first. 0x83 gives top bit 1 and seven bits 3, the bytes 00 00 01 02 give 0x102,
			// and 0xE5 (1110 0101) gives 7 and 5.
			Assert.Equal(1UL, word.TopBit);
			Assert.Equal(3UL, word.UpperSevenBits);
			Assert.Equal(0x11UL, word.SeventhByte);
			Assert.Equal(0x102UL, word.WideMiddleField);
			Assert.Equal(0x45UL, word.SecondByte);
			Assert.Equal(7UL, word.MiddleThreeBits);
			Assert.Equal(5UL, word.LowFiveBits);
			// The 48-bit field is sign-extended from its top bit.
			Assert.Equal(0xFFFF_8000_0000_0001UL, new DataFmt1XBin8B(0x0080_0000_0000_0100UL).SignedMiddleField);
			// The field is bits 8 to 55. 0x0080_0000_0000_0100 shifted right by 8 gives
			// 0x8000_0000_0001, and its top bit fills the upper 16 bits with ones. 0x500 gives 5,
			// whose top bit is clear, so it stays 5.
			Assert.Equal(5UL, new DataFmt1XBin8B(0x0000_0000_0000_0500UL).SignedMiddleField);

			// The word 0xC500126A splits into 1, 1, 5, 17, 3 and 5 bits: 1, 1, 00010, 1 0000 0000
			// 0001 0010, 011 and 01010 give 1, 1, 2, 0x10012, 3 and 10.
			var four = new DataFmtXBin4B(new byte[] { 0xC5, 0x00, 0x12, 0x6A });
			Assert.Equal(1U, four.TopBit);
			Assert.Equal(1U, four.SecondBit);
			Assert.Equal(2U, four.FiveBitField);
			Assert.Equal(0x10012U, four.MiddleField);
			Assert.Equal(3U, four.ThreeBitField);
			Assert.Equal(10U, four.LowFiveBits);

			// With offset 1, an 8-byte array leaves only seven bytes for the 8-byte word, and a
			// 3-byte array is one short of the 4-byte word, so both are expected to throw.
			Assert.Throws<ArgumentException>(() => new DataFmt1XBin8B(new byte[8], 1));
			Assert.Throws<ArgumentException>(() => new DataFmtXBin4B(new byte[3]));
		}
	}
}
