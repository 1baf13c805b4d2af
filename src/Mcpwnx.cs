using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MCPWNX</c> command implementation that is derived from <see cref="AsciiCommand"/> class and
    /// implements the <see cref="ICloneable"/> interface. The <c>MCPWNX</c> command sets parameters for
    /// each channel of the N-th parameter set (N = 1 to 10) of the Multi Channel Pulse Sweep (MCPS)
    /// measurement. The command sets the source mode, range, and start, stop, and compliance values for
    /// the voltage, current, and power. The setting for one channel is equal to that for one source unit
    /// channel of the SMUs and the MPSMU on the Agilent B1500 GUI. Refer to ProgrammingManual for detail
    /// of this command.
    /// </summary>
    /// <remarks>
    /// Beside supporting the primary setter and getter properties of <seealso cref="AsciiCommand"/>, this
    /// class provides access to specific command parameters, by defining property accessors for each.
    /// </remarks>
    /// <example>
    /// The following code instantiates <see cref="Mcpwnx"/> object, set parameter, and compose command
    /// string.
    /// 
    /// <code language="cs">
    /// 
    /// Mcpwnx command = new Mcpwnx();
    /// 
    /// command.OutputOrder = 1;
    /// command.Channel = Channel.Hv1;
    /// command.OutputMode = Mcpwnx.OutputModes.Voltage;
    /// command.RangingCode = HcuVsRanging.Vs20000V.Code;
    /// command.PulseBase = 0.0;
    /// command.Start = 10.0;
    /// command.Stop = 50.0;
    /// command.Compliance = 0.0;
    /// command.PowerCompliance = 0.1;
    /// 
    /// Console.WriteLine(command.Compose());
    /// 
    /// // Output
    /// // MCPWNX 1,1001,1,41016,0.000000,10.000000,50.000000,0.000000,0.100000
    /// 
    /// </code>
    /// </example>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mcpwnx",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mcpwnx : AsciiCommand, ICloneable {
        /// <summary>
        /// These fields are reachable through public properties. XmlSerializer saves the public
        /// read-write properties that are not marked XmlIgnore. Channel is marked XmlIgnore, so the
        /// channel is saved only through ChannelCode.
        /// </summary>
        private int outputOrder;
        private Channel channel;
        private OutputModes outputMode;
        private int rangingCode;
        private double pulseBase;
        private double start;
        private double stop;
        private double compliance;
        private double powerCompliance;

        /// <summary>
        /// Initializes a new instance of the <see cref="Mcpwnx"/> class.
        /// </summary>
        public Mcpwnx() {
            // The default output order is 1, which equals OutputOrderTraits.DefaultValue, and the
            // setter clip leaves it unchanged.
            this.outputOrder = 1;
            // Channel.Null stands in until a real channel is assigned, so Compose never gets a
            // null channel reference.
            this.channel = Channel.Null;
            this.outputMode = OutputModes.Voltage;
            // The default ranging code is taken from SmuVsRanging rather than from a range table
            // for the channel type. RangingCode is a plain int and is never checked against the
            // channel.
            this.rangingCode = SmuVsRanging.VsAuto.Code;
            this.pulseBase = 0.0;
            this.start = 0.0;
            this.stop = 0.0;
            this.compliance = 0.0;
            this.powerCompliance = 0.0;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mcpwnx"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mcpwnx"/> instance to copy.</param>
        protected Mcpwnx(Mcpwnx x) : base(x) {
            // Every field is a value type, an enum, or a Channel reference. Copying the Channel
            // reference shares that object with the source.
            this.outputOrder = x.outputOrder;
            this.channel = x.channel;
            this.outputMode = x.outputMode;
            this.rangingCode = x.rangingCode;
            this.pulseBase = x.pulseBase;
            this.start = x.start;
            this.stop = x.stop;
            this.compliance = x.compliance;
            this.powerCompliance = x.powerCompliance;
        }

        /// <summary>
        /// Gets or sets the execution order. The item sent by the N-th parameter is memorized as the
        /// contents of the N-th parameter set. When using this Agilent B1500 in combination with an
        /// external trigger, each one of value onto channel's output get effective in order of output
        /// order value. From initial 1 through the order value you set is output.
        /// </summary>
        /// <value>The execution order. An integer between 1 and 10 inclusive. The default value is 1.
        /// </value>
        public int OutputOrder {
            get { return this.outputOrder; }
            // Out-of-range values are clamped instead of rejected. For example, 0 becomes 1 and 15
            // becomes 10, so no exception is thrown.
            set { this.outputOrder = ClipOutputOrder(value); }
        }

        /// <summary>
        /// Gets or sets the channel that produce the output.
        /// </summary>
        /// <value>The channel. This value cannot be <c>null</c>. The default value is
        /// <see cref="TalroBex.Channel.Null"/>.</value>
        /// <exception cref="System.ArgumentNullException">Thrown when this property is set to a
        /// <c>null</c> reference.</exception>
        [System.Xml.Serialization.XmlIgnore()]
        public Channel Channel {
            get { return this.channel; }
            set {
                // A null channel is rejected here, because Compose passes the channel to Assemble
                // as an argument with no further check.
                if (null == value)
                    throw new ArgumentNullException();

                this.channel = value;
            }
        }

        /// <summary>
        /// Gets or sets the code representation of <see cref="Channel"/>. This method is
        /// provided for a convenience and equivalent to the following code:
        /// 
        /// <code language="cs">
        /// 
        /// int code = command.Channel.Code;
        /// Channel channel = Channel.Decode( code );
        /// 
        /// </code>
        /// </summary>
        /// <exception cref="System.ArgumentException">Thrown when trying to decode value of unsupported
        /// range.</exception>
        public int ChannelCode {
            get { return this.channel.Code; }
            // Channel.Decode throws ArgumentException for an unknown code. In that case the
            // current channel is left unchanged.
            set { this.channel = Channel.Decode(value); }
        }

        /// <summary>
        /// Gets or sets the output pulse mode of the channel.
        /// </summary>
        /// <value>The mode. The default value is <see cref="OutputModes.Voltage"/>. </value>
        public OutputModes OutputMode {
            get { return this.outputMode; }
            // No range check is made, because enum values that are not defined can still be
            // assigned by casting. Compose writes the raw integer value of the enum.
            set { this.outputMode = value; }
        }

        /// <summary>
        /// Gets or sets the ranging code for the channel. This property is effective only when the output
        /// mode is fixed. Otherwise, the setting have no effect.
        /// </summary>
        public int RangingCode {
            get { return this.rangingCode; }
            // This value is stored as it is, with no validation. The instrument decides whether
            // the code fits the channel.
            set { this.rangingCode = value; }
        }

        /// <summary>
        /// Gets or sets the base value of the output pulse. If you use this setting value as the
        /// initialization value for the pulse output, select the value, which is output immediately before
        /// starting MCPS measurement or which is applied first when starting the measurement. Otherwise,
        /// select the output value in the 1st parameter set or 1st list index point.
        /// </summary>
        public double PulseBase {
            get { return this.pulseBase; }
            // PulseBase, Start, Stop and Compliance are passed through without clamping. Limits
            // for these values are left to the instrument.
            set { this.pulseBase = value; }
        }

        /// <summary>
        /// Gets or sets the start value of the sweep output.
        /// </summary>
        public double Start {
            get { return this.start; }
            set { this.start = value; }
        }

        /// <summary>
        /// Gets or sets the stop value of the sweep output.
        /// </summary>
        public double Stop {
            get { return this.stop; }
            set { this.stop = value; }
        }

        /// <summary>
        /// Gets or sets the current compliance of the channel.
        /// </summary>
        public double Compliance {
            get { return this.compliance; }
            set { this.compliance = value; }
        }

        /// <summary>
        /// Gets or sets the power compliance of the channel.
        /// </summary>
        public double PowerCompliance {
            get { return this.powerCompliance; }
            // A value of 0 or NaN means that no power compliance is set. Compose then leaves the
            // trailing argument out.
            set { this.powerCompliance = value; }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public object Clone() {
            return new Mcpwnx(this);
        }

        // overriding AsciiCommand

        ///<summary>Gets the ascii mnemonic of this command.</summary>
        protected override string Mnemonic {
            get { return "MCPWNX"; }
        }

        ///<summary>Composes ascii commands string.</summary>
        protected override string Compose() {
            // If either of these checks is removed, the command would send 0 or NaN as an explicit
            // power compliance value. With a positive value such as 0.1, the command gets nine
            // arguments instead of eight.
            if ( double.IsNaN(this.powerCompliance) || 0.0 == this.powerCompliance )
                return this.Assemble(
                    new VolatileCommandParameter(this.outputOrder),
                    this.channel,
                    new VolatileCommandParameter((int) this.outputMode),
                    new VolatileCommandParameter(this.rangingCode),
                    new VolatileCommandParameter(this.pulseBase),
                    new VolatileCommandParameter(this.start),
                    new VolatileCommandParameter(this.stop),
                    new VolatileCommandParameter(this.compliance)
                );

            else
                return this.Assemble(
                    new VolatileCommandParameter(this.outputOrder),
                    this.channel,
                    new VolatileCommandParameter((int) this.outputMode),
                    new VolatileCommandParameter(this.rangingCode),
                    new VolatileCommandParameter(this.pulseBase),
                    new VolatileCommandParameter(this.start),
                    new VolatileCommandParameter(this.stop),
                    new VolatileCommandParameter(this.compliance),
                    new VolatileCommandParameter(this.powerCompliance)
                );
        }

        // helper methods

        private static int ClipOutputOrder( int value ) {
            // The inner Min and outer Max apply the upper and lower bounds. For any int input, the
            // result lies in the range 1 to 10.
            return Math.Max(OutputOrderTraits.MinValue, Math.Min(OutputOrderTraits.MaxValue, value));
        }

        // new public types

        /// <summary>
        /// Traits class defining values for the <see cref="Mcpwnx.OutputOrder"/> property.
        /// </summary>
        /// <value><para>MinValue is 1.</para>
        /// <para>MaxValue is 10.</para>
        /// <para>DefaultValue is 1.</para></value>
        public class OutputOrderTraits {
            /// <summary>
            /// These constants drive ClipOutputOrder. Changing them changes the accepted range for
            /// OutputOrder.
            /// </summary>
            public const int MinValue = 1;

            public const int MaxValue = 10;

            public const int DefaultValue = 1;
        }

        /// <summary>
        /// Channel's output mode.
        /// </summary>
        public enum OutputModes {
            /// <summary>
            /// Voltage output.
            /// </summary>
            Voltage = 1,

            /// <summary>
            /// Current output.
            /// </summary>
            Current = 2,
        }
    }
}
