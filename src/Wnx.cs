using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Defines the "turn on or off the SPGU's auxiliary output channel" command
    /// </summary>
    [XmlRoot("Wnx", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Wnx : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        /// <summary>
        /// Defines kind of output on auxiliary out channel.
        /// </summary>
        public enum OutputModes
        {
            /// <summary>
            /// Compose casts these to int, so these numbers go straight into the command text.
            /// </summary>
            Voltage = 1, 
            Current = 2
        }

        private int outputNumber;
        private Channel channel;
        private OutputModes outputMode;
        private int rangingCode;
        private double start;
        private double stop;
        private double compliance;
        private double powerCompliance;

        /// <summary>
        /// Defines traits of auxiliary output number.
        /// </summary>
        public const int MinOutputNumber = 1;
        /// <summary>
        /// The OutputNumber setter clamps to 1..10. For example, 0 becomes 1 and 12 becomes 10.
        /// </summary>
        public const int MaxOutputNumber = 10;

        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        public Wnx()
        {
            // The output number starts at the lowest allowed value, so it is in range even if
            // never set.
            outputNumber = MinOutputNumber;
            channel = Channel.Null;
            outputMode = OutputModes.Voltage;
            // Only the integer code is kept. The initial value is the voltage auto-range code,
            // even if OutputMode is later set to Current.
            RangingCode = SmuVsRanging.VsAuto.Code;
            start = 0;
            stop = 0;
            compliance = 0;
            powerCompliance = 0;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Wnx(Wnx x)
            : base(x)
        {
            outputNumber = x.outputNumber;
            channel = x.channel;
            outputMode = x.outputMode;
            rangingCode = x.rangingCode;
            start = x.start;
            stop = x.stop;
            compliance = x.compliance;
            powerCompliance = x.powerCompliance;
        }

        /// <summary>
        /// Gets and sets the auxiliary output channel number.
        /// </summary>
        public int OutputNumber
        {
            get { return outputNumber; }
            // Clamping on assignment keeps the output number within 1..10.
            set { outputNumber = ClipOutputNumber(value); }
        }

        /// <summary>
        /// Gets and sets the channel to your output. Only SPGU channels are allowed.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            // Null throws here. Channel.Null is the unset placeholder.
            set { if (value == null) throw new System.ArgumentNullException(); channel = value; }
        }

        /// <summary>
        /// Gets and sets the channel to your output in terms of Q-language code. Only SPGU channels are allowed.
        /// This property is mainly for serialization of this class.
        /// Use Channel property to explicitly specify a channel in software.
        /// </summary>
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }

        /// <summary>
        /// Gets and sets voltage or current output mode.
        /// </summary>
        public OutputModes OutputMode
        {
            get { return outputMode; }
            set { outputMode = value; }
        }

        /// <summary>
        /// Gets and sets voltage or current output range in terms of Q-language code.
        /// This property is mainly for serialization of this class.
        /// Use OutputMode and other properties along with Ranging command to explicitly specify a channel in software.
        /// </summary>
        public int RangingCode
        {
            get { return rangingCode; }
            // The raw code is stored and emitted without validation or any link to OutputMode.
            set { rangingCode = value; }
        }

        /// <summary>
        /// Gets and sets the output amount to start the sweep from.
        /// </summary>
        public double Start
        {
            get { return start; }
            set { start = value; }
        }

        /// <summary>
        /// Gets and sets the output amount to stop the sweep at.
        /// </summary>
        public double Stop
        {
            get { return stop; }
            set { stop = value; }
        }

        /// <summary>
        /// Gets and sets the compliance.
        /// </summary>
        public double Compliance
        {
            get { return compliance; }
            set { compliance = value; }
        }

        /// <summary>
        /// Gets and sets the power compliance. The preference of compliance and power compliance is arbitrary.
        /// </summary>
        public double PowerCompliance
        {
            get { return powerCompliance; }
            // Unlike the other sweep commands, the value is stored as given, so a negative value
            // stays negative.
            set { powerCompliance = value; }
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            return new Wnx(this);
        }

        protected override string Mnemonic
        {
            get { return "WNX"; }
        }

        protected override string Compose()
        {
            // A power compliance of NaN or 0 drops only the last field. The compliance is always
            // written.
            if (double.IsNaN(powerCompliance) || powerCompliance == 0)
                return Assemble(new VolatileCommandParameter(outputNumber),
                                             channel,
                                             new VolatileCommandParameter((int)outputMode),
                                             new VolatileCommandParameter(rangingCode),
                                             new VolatileCommandParameter(start),
                                             new VolatileCommandParameter(stop),
                                             new VolatileCommandParameter(compliance)
                );
            else
                return Assemble(new VolatileCommandParameter(outputNumber),
                                             channel,
                                             new VolatileCommandParameter((int)outputMode),
                                             new VolatileCommandParameter(rangingCode),
                                             new VolatileCommandParameter(start),
                                             new VolatileCommandParameter(stop),
                                             new VolatileCommandParameter(compliance),
                                             new VolatileCommandParameter(powerCompliance)
                );
        }

        private static int ClipOutputNumber(int value)
        {
            // This is an integer clamp into MinOutputNumber..MaxOutputNumber.
            return Math.Max(MinOutputNumber, Math.Min(MaxOutputNumber, value));
        }
    }
}
