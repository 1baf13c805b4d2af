/*
 * Holds the settings of an MCPNX command: output order, channel, output mode, ranging code, pulse
 * base, peak and compliance. Compose emits them as seven parameters in that order. Only the output
 * order is clamped, and only the channel is guarded against null; the other values are stored as
 * given. XML carries the channel as its integer code because the Channel object itself is
 * excluded.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	[XmlRoot("Mcpnx", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
	public class PulseOutputCommand : AsciiCommand, ICommand, IAsciiCommand, ICloneable
	{
		/// <summary>
		/// Compose casts the mode to int, so these explicit values 1 and 2 are what is sent.
		/// </summary>
		public enum OutputModes
		{
			Voltage = 1,
			Current = 2
		}

        public class OutputOrderTraits
        {
            public const int MinValue = 1;
            public const int MaxValue = 10;

            public const int DefaultValue = 1;
        }

		private int outputOrder;
		private Channel channel;
		private OutputModes outputMode;
		private int rangingCode;
		private double pulseBase;
		private double pulsePeak;
		private double compliance;

		public PulseOutputCommand()
			: base()
		{
			outputOrder = 1;
			// Starting on Channel.Null keeps the field non-null, so ChannelCode can always read
			// channel.Code.
			channel = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Null;
			outputMode = OutputModes.Voltage;
			// The default is the code of SmuVsRanging.VsAuto; the RangingCode setter accepts any
			// int without checking it.
			rangingCode = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.SmuVsRanging.VsAuto.Code;
			pulseBase = 0.0;
			pulsePeak = 0.0;
			compliance = 0.0;
		}

		protected PulseOutputCommand(PulseOutputCommand x): base(x)
		{
			outputOrder = x.outputOrder;
			channel = x.channel;
			outputMode = x.outputMode;
			rangingCode = x.rangingCode;
			pulseBase = x.pulseBase;
			pulsePeak = x.pulsePeak;
			compliance = x.compliance;
		}

		public int OutputOrder
		{
			get
			{
				return outputOrder;
			}
			set
			{
				// Clamped into 1 to 10: 0 becomes 1 and 12 becomes 10.
				outputOrder = ClipOutputOrder(value);
			}
		}

		[XmlIgnore]
		public Channel Channel
		{
			get
			{
				return channel;
			}
			set
			{
				if (value == null)
				{
					throw new ArgumentNullException();
				}
				channel = value;
			}
		}

		public int ChannelCode
		{
			get
			{
				return channel.Code;
			}
			set
			{
				// Channel.Decode turns the serialized integer back into a Channel; XML
				// deserialization restores the channel this way.
				channel = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Decode(value);
			}
		}

		public OutputModes OutputMode
		{
			get
			{
				return outputMode;
			}
			set
			{
				outputMode = value;
			}
		}

		public int RangingCode
		{
			get
			{
				return rangingCode;
			}
			set
			{
				rangingCode = value;
			}
		}

		public double PulseBase
		{
			get
			{
				return pulseBase;
			}
			set
			{
				pulseBase = value;
			}
		}
		public double PulsePeak
		{
			get
			{
				return pulsePeak;
			}
			set
			{
				pulsePeak = value;
			}
		}

		public double Compliance
		{
			get
			{
				return compliance;
			}
			set
			{
				compliance = value;
			}
		}

		public object Clone()
		{
			return new PulseOutputCommand(this);
		}

		protected override string Mnemonic
		{
			get
			{
				return "MCPNX";
			}
		}

		protected override string Compose()
		{
			// The channel object itself is one of the parameters, so Channel serves directly as an
			// IAsciiCommandParameter.
			return Assemble(new IAsciiCommandParameter[]{
				new VolatileCommandParameter(outputOrder),
				channel,
				new VolatileCommandParameter((int)outputMode),
				new VolatileCommandParameter(rangingCode),
				new VolatileCommandParameter(pulseBase),
				new VolatileCommandParameter(pulsePeak),
				new VolatileCommandParameter(compliance),
				});
		}

		private static int ClipOutputOrder(int value)
		{
			return Math.Max( OutputOrderTraits.MinValue, Math.Min( OutputOrderTraits.MaxValue, value ) );
		}
	}
}
