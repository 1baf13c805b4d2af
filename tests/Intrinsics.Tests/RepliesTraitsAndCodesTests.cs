/*
 * Checks the instrument library's value types from four sides: parsing of reply strings into typed
 * objects, XML round trips of command objects, the timing and ranging traits, and decoding of
 * numeric codes into shared objects. Each fact builds its objects directly and compares them with
 * literal text or known static instances, so no instrument connection is involved. Only the
 * culture check changes process state, and it restores it before leaving.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics;
using Xunit;

namespace Intrinsics.Tests
{
	public class RepliesTraitsAndCodesTests
	{
		[Fact]
		public void RepliesParseIntoTypedValues()
		{
			// A status byte value of 256 is rejected further down, so a reply is accepted only in
			// the 0..255 range.
			Assert.True(StbQR.Parse("33").StatusByte.Error);
			Assert.True(OpcQR.Parse("1").Completed);
			Assert.False(OpcQR.Parse("0").Completed);
			// The message keeps its surrounding quotes, and the comma inside it is not split on.
			var errx = ErrxQR.Parse("102,\"Parameter error, out of range\"");
			Assert.Equal(102, errx.ErrorCode.Number);
			Assert.Equal("\"Parameter error, out of range\"", errx.ErrorMessage);
			// The fields are trimmed, so " MODEL " gives "MODEL"; the third field is skipped, and
			// fewer than four fields is an error.
			var idn = IdnQR.Parse("VENDOR, MODEL ,0,REV1".Split(IdnQR.FieldSeparator));
			Assert.Equal(("VENDOR", "MODEL", "REV1"), (idn.Vender, idn.Model, idn.Rom));
			var units = EruntQR.Parse("MOD1,REV1", "MOD2,REV2");
			Assert.Equal(new[] { "MOD1", "MOD2" }, units.Select(u => u.Model));
			// Pairs are split on ';' and their members on ','; the first member of each pair is
			// its master, so pair 1 ("3,4") gives slot 3.
			Assert.Same(Slot.Slot3, PchQR.Parse("1,2;3,4").Configuration[1].Master);
			// A reply of 5 names slots 1 and 3. They are sorted here because the order of
			// FailedSlots is not asserted.
			Assert.Equal(new[] { Slot.Slot1, Slot.Slot3 }, CalibrationResult.Parse("5").FailedSlots.OrderBy(s => s.Number));

			// The temperature is read in the invariant culture whatever the current culture is.
			var culture = CultureInfo.CurrentCulture;
			// A clone of the invariant culture that swaps the separators. Parsing "25.5" with it
			// would misread the value, so the test fails if the current culture is used.
			var comma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
			comma.NumberFormat.NumberDecimalSeparator = ",";
			comma.NumberFormat.NumberGroupSeparator = ".";
			try
			{
				CultureInfo.CurrentCulture = comma;
				Assert.Equal(25.5, ErpftempQR.Parse("25.5").Temperature);
			}
			finally
			{
				// The current culture is restored even if the assert throws, so later tests keep
				// the culture they started with.
				CultureInfo.CurrentCulture = culture;
			}

			Assert.Throws<ArgumentException>(() => StbQR.Parse("256"));
			Assert.Throws<ArgumentException>(() => OpcQR.Parse("yes"));
			Assert.Throws<ArgumentException>(() => ErrxQR.Parse("No Error"));
			Assert.Throws<ArgumentException>(() => IdnQR.Parse(new[] { "VENDOR", "MODEL" }));
			Assert.Throws<ArgumentException>(() => EruntQR.Parse("MOD1"));
			Assert.Throws<ArgumentException>(() => PchQR.Parse("1;2"));
			Assert.Throws<ArgumentException>(() => CalibrationResult.Parse(""));
			Assert.Throws<ArgumentException>(() => ErpftempQR.Parse("hot"));
			Assert.Throws<ArgumentNullException>(() => StbQR.Parse(null));
			Assert.Throws<ArgumentNullException>(() => ErrxQR.Parse(null));
			Assert.Throws<ArgumentNullException>(() => IdnQR.Parse(null));
			Assert.Throws<ArgumentNullException>(() => ErpftempQR.Parse(null));
		}

		[Fact]
		public void CommandsRoundTripThroughXml()
		{
			// Each command goes through XmlSerializer and back, and its command text must match
			// the text of a freshly built object, so every property has to survive serialization.
			var di = new Di { Channel = Channel.Decode(302), Source = 1e-3, Compliance = 2 };
			var cm = new Cm { Mode = Switch.Off };
			var wat = new Wat { Type = Wat.Types.Monitor, CoeffValue = 2.5, OffsetValue = 0.25 };
			var mt = new Mt { BiasHoldTimeValue = -0.05, IntervalValue = 0.0015, Count = 7 };
			var fmt = new Fmt { Format = Fmt.Formats.Fmt13Bin8BCrLfXorEoi, Mode = Fmt.Modes.MChSweepSrc3 };

			Assert.Equal("DI 302,0,0.001,2,0,0", RoundTrip(di).ToString());
			Assert.Equal("CM 0", RoundTrip(cm).ToString());
			Assert.Equal("WAT 2,2.5,0.25", RoundTrip(wat).ToString());
			Assert.Equal("MT -0.05,0.0015,7,0", RoundTrip(mt).ToString());
			Assert.Equal("FMT 13,3", RoundTrip(fmt).ToString());
			var erhpr = new XxErhpr(XxErhpr.DeviceAddress.HvOutputSw, XxErhpr.DeviceState.High);
			Assert.Equal("XXERHPR 20,1", RoundTrip(erhpr).ToString());

			// Every root element is in the library's one XML namespace.
			var cable = new StringReader("<CmuCable300cm4TP xmlns=\"" + Extensions.Namespace + "\"/>");
			// The element is deserialized as the concrete type and read through its CmuPath base,
			// which carries code 2.
			Assert.Equal(2, ((CmuPath)new XmlSerializer(typeof(CmuCable300cm4TP)).Deserialize(cable)).Code);
		}

		[Fact]
		public void TraitsGiveLimitsTimesAndRangings()
		{
			// A 0 delay and 1 ms pulse with no duty limit: max(3 ms, 5 ms) = 5 ms.
			Assert.Equal(0.005, SmuPulseTimingTraits.AfSmu.GetMinPeriod(0, 1e-3).Value);
			// A 1 ms pulse at a 1% duty limit needs a 100 ms period.
			var hc20A = SmuPulseTimingTraits.HcSmu20ARange;
			// 1 ms divided by 1% gives 0.1 s, which is larger than any fixed minimum.
			Assert.Equal(0.1, hc20A.GetMinPeriod(0, 1e-3).Value);
			Assert.True(hc20A.TestDutyCycleConformity(1e-3, 0.1));
			Assert.False(hc20A.TestDutyCycleConformity(1e-3, 0.0999));
			// A zero period passes the duty check instead of failing on a division.
			Assert.True(hc20A.TestDutyCycleConformity(1e-3, 0));
			// The 2 ms gap applies up to 100 ms of delay plus pulse, the 10 ms gap beyond.
			Assert.Equal(0.007, SmuPulseTimingTraits.HcSmu.GetMaxPulseDelay(1e-3, 0.01).Value);
			// A 0.5 s period minus the 0.05 s pulse minus the 10 ms gap leaves 0.44 s.
			Assert.Equal(0.44, SmuPulseTimingTraits.HvSmu.GetMaxPulseDelay(0.05, 0.5).Value);

			var plc = new AitHsPlc { Coeff = 3 };
			// Three power-line cycles last 3/50 = 0.06 s at 50 Hz and 3/60 = 0.05 s at 60 Hz.
			Assert.Equal(0.06, plc.ToSeconds(LineFrequency.Frequencies.F50Hz), 12);
			Assert.Equal(0.05, plc.ToSeconds(LineFrequency.Frequencies.F60Hz), 12);
			plc.Coeff = 200;
			// Setting 200 clamps the coefficient to 100.
			Assert.Equal(100, plc.Coeff);
			Assert.Equal(0.00416, new AitHsManual { Coeff = 100 }.ToSeconds(), 12);

			// The coefficient is clamped to 0..10 and held on its 0.1 grid with no binary residue.
			var wat = new Wat { CoeffValue = 12.5 };
			Assert.Equal(10, wat.CoeffValue);
			wat.CoeffValue = 1.23;
			Assert.Equal("WAT 1,1.2,0", wat.ToString());

			Assert.Same(SmuRanging.Mode.Fixed, SmuRanging.Mode.FindInSet("FIXED"));
			// The lookup is case-sensitive, so a lowercase name finds nothing.
			Assert.Null(SmuRanging.Mode.FindInSet("fixed"));
			Assert.Same(SmuImRanging.Im1mAFixed, SmuImRanging.Set.Resolve(SmuRanging.Mode.Fixed, SmuRanging.IBoundary.I1mA));
			// A mode with no matching boundary falls back to its first entry, no mode to auto.
			Assert.Same(SmuImRanging.Im1pALimitedAuto, SmuImRanging.Set.Resolve(SmuRanging.Mode.LimitedAuto, SmuRanging.IBoundary.None));
			Assert.Same(SmuImRanging.ImAuto, SmuImRanging.Set.Resolve(null, null));
			Assert.Equal(SmuImRanging.Im1mALimitedAuto, SmuImLimitedAutoRanging.Resolve(SmuRanging.IBoundary.I1mA));
		}

		[Fact]
		public void CodesDecodeToTheirObjects()
		{
			Assert.Same(Channel.Ch1, Channel.Decode(1));
			Assert.Same(Channel.Null, Channel.Decode(-1));
			var ch302 = Channel.Decode(302);
			Assert.Equal(302, ch302.Number);
			Assert.Equal(Channel.FromSlot(ModuleSlot.Slot3, ModuleSubSlot.SubSlot2), ch302);
			Assert.Equal(Channel.FromSlot(ModuleSlot.Slot3, ModuleSubSlot.SubSlot2).GetHashCode(), ch302.GetHashCode());
			Assert.Equal(Channel.Ch3, Channel.FromSlot(ModuleSlot.Slot3));
			Assert.False(ch302.Equals(Channel.Null));
			Assert.Throws<ArgumentException>(() => Channel.Decode(303));
			Assert.Throws<ArgumentException>(() => Channel.Decode(11));

			Assert.Same(Switch.On, Switch.Decode(1));
			Assert.Throws<ArgumentException>(() => Switch.Decode(2));

			var error = new ErrorCode(4401);
			Assert.Same(Slot.Slot4, error.Slot);
			Assert.Equal("4401", error.ToParameterString());
			Assert.Same(Slot.MainFrame, new ErrorCode(303).Slot);

			var status = new StatusByte(0xFF);
			Assert.Equal(0xBB, status.ToByte());
			Assert.True(status.DataReady && status.Error && status.ShutDown);
			Assert.False(new StatusByte(0x20).DataReady);
		}

		/// <summary>
		/// Serializes to an in-memory string and parses that string back with the same serializer,
		/// so the returned object shares no reference with the original.
		/// </summary>
		private static T RoundTrip<T>(T command)
		{
			var serializer = new XmlSerializer(typeof(T));
			var text = new StringWriter();
			serializer.Serialize(text, command);
			return (T)serializer.Deserialize(new StringReader(text.ToString()));
		}
	}
}
