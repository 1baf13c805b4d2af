/*
 * Checks the command text that setup objects compose: a mnemonic, then comma-separated parameters
 * in a fixed order. Optional parameters that are not set still appear as 0 in the text.
 */
using Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics;
using Xunit;

namespace Intrinsics.Tests
{
	public class SetupTextTests
	{
		[Fact]
		public void SmuSourceAndMeasureSetupComposesItsText()
		{
			var dcv = new Dcv { Channel = Channel.Ch1, Source = 0.5 };
			var dv = new Dv { Channel = Channel.Ch2, Source = -1.25, Compliance = 0.01 };
			var di = new Di { Channel = Channel.Decode(302), Source = 1e-3, Compliance = 2 };
			var mm = new Mm16 { Channels = new ChannelCollection(Channel.Ch1, Channel.Ch2, Channel.Ch3, Channel.Ch4) };
			var cm = new Cm { Mode = Switch.Off };

			// DCV carries only the channel and the value, with no range or compliance fields.
			Assert.Equal("DCV 1,0.5", dcv.ToString());
			// The range field is written as 0, and the two trailing optional fields as 0 as well.
			Assert.Equal("DV 2,0,-1.25,0.01,0,0", dv.ToString());
			Assert.Equal("DI 302,0,0.001,2,0,0", di.ToString());
			// The mode number comes first, then each channel number in the order given.
			Assert.Equal("MM 16,1,2,3,4", mm.ToString());
			// Mode 14 takes no channel list.
			Assert.Equal("MM 14", new Mm14().ToString());
			Assert.Equal("CM 0", cm.ToString());
		}

		[Fact]
		public void SystemAndStatusCommandsComposeTheirText()
		{
			var fmt = new Fmt { Format = Fmt.Formats.Fmt21AscH13DCrLfXorEoi, Mode = Fmt.Modes.PrimSweepSrc };
			var sre = new Sre { Enabling = new StatusByte(0x21) };

			Assert.Equal("AB", new Ab().ToString());
			Assert.Equal("FMT 21,1", fmt.ToString());
			// The mode is written as its number, 1, after the query mnemonic.
			Assert.Equal("ERRX? 1", new ErrxQ(ErrxQ.Modes.ErrCompatible).ToString());
			// The enabling mask is written in decimal, so 0x21 becomes 33.
			Assert.Equal("*SRE 33", sre.ToString());
			Assert.Equal("*STB?", new StbQ().ToString());
		}
	}
}
