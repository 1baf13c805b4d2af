using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Defines the "define the parameters of a DC bias sweep" command
    /// </summary>
    [XmlRoot("Wdcv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Wdcv : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        private Channel channel;
        private SweepMode mode;
        private double start;
        private double stop;
        private int step;
        private double compliance;

        /// <summary>
        /// Defines traits of a step count in a DC bias sweep.
        /// </summary>
        public const int MinStep = 1;
        /// <summary>
        /// The Step setter clamps to 1..1001. For example, 0 becomes 1 and 5000 becomes 1001.
        /// </summary>
        public const int MaxStep = 1001;

        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        public Wdcv()
        {
            // Channel.Null stands in for "unset". The field is never null because the setter
            // throws on null, and ChannelCode dereferences it.
            channel = Channel.Null;
            mode = SweepMode.LinearSingle;
            start = 0;
            stop = 0;
            // The step starts at MinStep, so an untouched command still carries an in-range count.
            step = MinStep;
            compliance = 0;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Wdcv(Wdcv x)
            : base(x)
        {
            // Channel and mode are copied by reference, not cloned.
            channel = x.channel;
            mode = x.mode;
            start = x.start;
            stop = x.stop;
            step = x.step;
            compliance = x.compliance;
        }

        /// <summary>
        /// Gets and sets the SMU or SPGU which outputs a bias to sweep.
        /// A non-null channel is always returned by getter.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            // Null is rejected with an exception here, not replaced by a default.
            set { if (value == null) throw new System.ArgumentNullException(); channel = value; }
        }

        /// <summary>
        /// Gets and sets the SMU or SPGU which outputs a bias to sweep by Q-language code.
        /// This property is mainly for serialization of this class.
        /// Use Channel property to explicitly specify a channel in software.
        /// </summary>
        public int ChannelCode
        {
            get { return channel.Code; }
            // This is the XML path. It takes whatever Channel.Decode returns for the code.
            set { channel = Channel.Decode(value); }
        }

        /// <summary>
        /// Desired linearity of the sweep.
        /// </summary>
        /// <remarks>
        /// Gets mode enumerator that decides whether the sweep has linear or log scale and whether it is a single sweep or a double sweep.
        /// A non null mode is always returned by getter.
        /// </remarks>
        [XmlIgnore]
        public SweepMode Mode
        {
            get { return mode; }
            set { if (value == null) throw new ArgumentNullException(); mode = value; }
        }

        /// <summary>
        /// Desired linearity of the sweep by Q-language code.
        /// This property is mainly for serialization of this class.
        /// Use Mode property to explicitly specify a mode in software.
        /// </summary>
        public int ModeCode
        {
            get { return mode.Code; }
            // The XML path for the mode takes whatever SweepMode.Decode returns.
            set { mode = SweepMode.Decode(value); }
        }

        /// <summary>
        /// Gets and sets the voltage to start the sweep from.
        /// </summary>
        public double Start
        {
            get { return start; }
            set { start = value; }
        }

        /// <summary>
        /// Gets and sets the voltage to stop the sweep at.
        /// </summary>
        public double Stop
        {
            get { return stop; }
            set { stop = value; }
        }

        /// <summary>
        /// Gets and sets the number of measurement points. Setting is clipped by MinStep and MaxStep defined in this class.
        /// </summary>
        public int Step
        {
            get { return step; }
            // Clamping happens on assignment, so the stored step is always within
            // MinStep..MaxStep.
            set { step = ClipStep(value); }
        }

        /// <summary>
        /// Gets and sets the compliance.
        /// Empty string is passed to the instrument if the property has NaN or zero as this value.
        /// </summary>
        public double Compliance
        {
            get { return compliance; }
            set { compliance = value; }
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            return new Wdcv(this);
        }

        protected override string Mnemonic
        {
            get { return "WDCV"; }
        }

        protected override string Compose()
        {
            // A compliance of NaN or 0 drops the last field, so the line ends after the step
            // count. With compliance 0.1, the line ends "..., step, 0.1".
            if (double.IsNaN(compliance) || compliance == 0)
                return Assemble(channel,
                                mode,
                                new VolatileCommandParameter(start),
                                new VolatileCommandParameter(stop),
                                new VolatileCommandParameter(step)
                );
            else
                return Assemble(channel,
                                mode,
                                new VolatileCommandParameter(start),
                                new VolatileCommandParameter(stop),
                                new VolatileCommandParameter(step),
                                new VolatileCommandParameter(compliance)
                );
        }

        private static int ClipStep(int value)
        {
            // This is an integer clamp. Int.MinValue becomes 1 and int.MaxValue becomes 1001.
            return Math.Max(MinStep, Math.Min(MaxStep, value));
        }
    }
}
