using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Defines the "define the parameters of a staircase current sweep" command.
    /// </summary>
    [XmlRoot("Wi", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Wi : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        private Channel channel;
        private SweepMode mode;
        private SmuIsRanging ranging;
        private double start;
        private double stop;
        private int step;
        private double compliance;
        private double powerCompliance;

        /// <summary>
        /// Defines traits of a step count in a staircase current sweep.
        /// </summary>
        public const int MinStep = 1;
        /// <summary>
        /// The Step setter clamps to 1..10001. For example, 20000 becomes 10001 and -5 becomes 1.
        /// </summary>
        public const int MaxStep = 10001;

        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        public Wi()
        {
            // Channel.Null stands in for "unset". The setter throws on null, so ChannelCode can
            // always read Code.
            channel = Channel.Null;
            mode = SweepMode.LinearSingle;
            // Auto ranging is the default. It is also what a null assignment to Ranging falls back
            // to.
            ranging = SmuIsRanging.IsAuto;
            start = 0;
            stop = 0;
            step = MinStep;
            compliance = 0;
            powerCompliance = 0;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Wi(Wi x)
            : base(x)
        {
            channel = x.channel;
            mode = x.mode;
            ranging = x.ranging;
            start = x.start;
            stop = x.stop;
            step = x.step;
            compliance = x.compliance;
            powerCompliance = x.powerCompliance;
        }

        /// <summary>
        /// Gets and sets the SMU which outputs a bias to sweep.
        /// A non-null channel is always returned by getter.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            // Null throws here, unlike Ranging, which falls back to auto.
            set { if (value == null) throw new System.ArgumentNullException(); channel = value; }
        }

        /// <summary>
        /// Gets and sets the SMU which outputs a bias to sweep in terms of Q-language code.
        /// This property is mainly for serialization of this class.
        /// Use Channel property to explicitly specify a channel in software.
        /// </summary>
        public int ChannelCode
        {
            get { return channel.Code; }
            // This is the XML path. It relies on Channel.Decode for the code.
            set { channel = Channel.Decode(value); }
        }

        /// <summary>
        /// Desired linearity of the sweep.
        /// </summary>
        /// <remarks>
        /// Gets the mode enumerator that decides whether the sweep has linear or log scale and whether it is a single sweep or a double sweep.
        /// A non null mode is always returned by getter.
        /// </remarks>
        [XmlIgnore]
        public SweepMode Mode
        {
            get { return mode; }
            set { if (value == null) throw new ArgumentNullException(); mode = value; }
        }

        /// <summary>
        /// Desired linearity of the sweep in terms of Q-language code.
        /// This property is mainly for serialization of this class.
        /// Use Mode property to explicitly specify a mode in software.
        /// </summary>
        public int ModeCode
        {
            get { return mode.Code; }
            set { mode = SweepMode.Decode(value); }
        }

        /// <summary>
        /// Gets and sets the measurement range.
        /// </summary>
        [XmlIgnore]
        public SmuIsRanging Ranging
        {
            get { return ranging; }
            // A null range quietly becomes IsAuto, so RangingCode never dereferences null.
            set { ranging = (value == null) ? SmuIsRanging.IsAuto : value; }
        }

        /// <summary>
        /// Gets and sets the measurement range in terms of Q-language code.
        /// This property is mainly for serialization of this class.
        /// Use Ranging property to explicitly specify a range in software.
        /// </summary>
        public int RangingCode
        {
            get { return ranging.Code; }
            // On the XML path, the range is restored from its code through SmuIsRanging.Decode.
            set { ranging = SmuIsRanging.Decode(value); }
        }

        /// <summary>
        /// Gets and sets the current to start the sweep from.
        /// </summary>
        public double Start
        {
            get { return start; }
            set { start = value; }
        }

        /// <summary>
        /// Gets and sets the current to stop the sweep at.
        /// </summary>
        public double Stop
        {
            get { return stop; }
            set { stop = value; }
        }

        /// <summary>
        /// Gets and sets the the number of measurement points.
        /// Setting is clipped by MinStep and MaxStep defined in this class.
        /// </summary>
        public int Step
        {
            get { return step; }
            // Clamping on assignment keeps the step within MinStep..MaxStep.
            set { step = ClipStep(value); }
        }

        /// <summary>
        /// Gets and sets the compliance.
        /// </summary>
        public double Compliance
        {
            get { return compliance; }
            // The compliance is stored as given and is always written, even when it is 0.
            set { compliance = value; }
        }

        /// <summary>
        /// Gets and sets the power compliance. The preference of compliance and power compliance is arbitrary.
        /// Empty string is passed to the instrument if the property has NaN or zero as this value.
        /// </summary>
        public double PowerCompliance
        {
            get { return powerCompliance; }
            // The value is stored as a magnitude, so -0.5 becomes 0.5. The sign never reaches the
            // instrument.
            set { powerCompliance = Math.Abs(value); }
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            return new Wi(this);
        }

        protected override string Mnemonic
        {
            get { return "WI"; }
        }

        protected override string Compose()
        {
            // A power compliance of NaN or 0 leaves out only the final field. The current
            // compliance is still written in both branches.
            if (double.IsNaN(powerCompliance) || powerCompliance == 0)
                return Assemble(channel,
                                mode, 
                                ranging,
                                new VolatileCommandParameter(start),
                                new VolatileCommandParameter(stop),
                                new VolatileCommandParameter(step),
                                new VolatileCommandParameter(compliance)
                );
            else
                return Assemble(channel,
                                mode,
                                ranging,
                                new VolatileCommandParameter(start),
                                new VolatileCommandParameter(stop),
                                new VolatileCommandParameter(step),
                                new VolatileCommandParameter(compliance),
                                new VolatileCommandParameter(powerCompliance)
                );
        }

        private static int ClipStep(int value)
        {
            // This is the same integer clamp as in the other sweep commands, using this class's
            // wider maximum.
            return Math.Max(MinStep, Math.Min(MaxStep, value));
        }
    }
}
