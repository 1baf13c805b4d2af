using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;



namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    /// <summary>
    /// <c>MI</c> command. Refer to header of MI command in ProgrammingManual for detail of
    /// specification.
    /// 
    /// This command sets the channel and operation mode, measurement mode, waveform output parameters of
    /// the pulsed spot or pulsed sweep measurements. The staircase sweep data is output from the specified
    /// channel by executing this command. To set another output measurement, you need to send this ASCII
    /// command as much as the measurement parameter set you want to set and send MP command to specify the
    /// number of parameter sets. Sets up to 10 measurement parameter sets.
    /// </summary>
    /// <remarks>
    /// This class provides access to specific command parameters, by defining property accessors for each.
    /// </remarks>
    [System.Xml.Serialization.XmlRoot(
        ElementName = "Mi",
        Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics"
    )]
    public class Mi : AsciiCommand, ICloneable {
        /// <summary>
        /// Channel and ranging are saved through their int code properties. The reference-typed
        /// properties are marked XmlIgnore.
        /// </summary>
        private Channel channel;
        private SmuIsRanging ranging;
        private double stepBase;
        private double stepPeak;
        private double compliance;


        /// <summary>
        /// Initializes a new instance of the <see cref="Mi"/> class.
        /// </summary>
        public Mi() {
            // The defaults are the Null channel, auto current ranging, and zero base, peak and
            // compliance.
            this.channel = Channel.Null;
            this.ranging = SmuIsRanging.IsAuto;
            this.stepBase = 0.0;
            this.stepPeak = 0.0;
            this.compliance = 0.0;
        }

        /// <summary>
        /// Copy constructor. Initializes a new <see cref="Mi"/> instance that is a copy of
        /// the specified instance.
        /// </summary>
        /// <param name="x">The <see cref="Mi"/> instance to copy.</param>
        protected Mi(Mi x) : base(x) {
            // Channel and ranging references are shared with the source instance rather than
            // duplicated.
            this.channel = x.channel;
            this.ranging = x.ranging;
            this.stepBase = x.stepBase;
            this.stepPeak = x.stepPeak;
            this.compliance = x.compliance;
        }

        //new public properties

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
                // Null is rejected because Compose passes channel to Assemble with no further
                // check.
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
            // Channel.Decode throws on an unknown code, and the current channel stays in place.
            set { this.channel = Channel.Decode(value); }
        }

        /// <summary>
        /// Gets or sets the fixed output ranging value.
        /// </summary>
        /// <value>The ranging.</value>
        [System.Xml.Serialization.XmlIgnore()]
        public SmuIsRanging Ranging {
            get { return this.ranging; }
            // Unlike Channel, a null ranging falls back to IsAuto and does not throw, so ranging
            // is never null.
            set { this.ranging = (null == value) ? SmuIsRanging.IsAuto : value; }
        }

        /// <summary>
        /// Gets or sets the code representation of <see cref="Ranging"/>. This method is
        /// provided for a convenience and equivalent to the following code:
        /// 
        /// <code language="cs">
        /// 
        /// int code = command.Ranging.Code;
        /// Ranging ranging = Ranging.Decode( code );
        /// 
        /// </code>
        /// </summary>
        /// <exception cref="System.ArgumentException">Thrown when trying to decode value of unsupported
        /// code.</exception>
        public int RangingCode {
            get { return this.ranging.Code; }
            // SmuIsRanging.Decode throws on an unknown code, and the previous ranging is kept.
            set { this.ranging = SmuIsRanging.Decode(value); }
        }

        /// <summary>
        /// Gets or sets the base value of the output pulse in the measurement parameter set. If you use
        /// this setting value as the initialization value for the pulse output, select the value, which is
        /// output immediately before starting MCPS measurement or which is applied first when starting the
        /// measurement.
        /// </summary>
        public double StepBase {
            get { return this.stepBase; }
            // StepBase, StepPeak and Compliance are stored without limits.
            set { this.stepBase = value; }
        }

        /// <summary>
        /// Gets or sets the peak value of the output pulse in the measurement parameter set.
        /// </summary>
        public double StepPeak {
            get { return this.stepPeak; }
            set { this.stepPeak = value; }
        }

        /// <summary>
        /// Gets or sets the output compliance value. The setting of current compliance in the measurement
        /// parameter set.
        /// </summary>
        public double Compliance {
            get { return this.compliance; }
            set { this.compliance = value; }
        }

        /// <summary>
        /// Returns a new object that is a copy of this instance. No members of this class represent
        /// reference type; especially, <see cref="Channel"/> property returns a reference of a
        /// static/immutable object. This method therefore returns complete copy.
        /// </summary>
        public object Clone() {
            return new Mi(this);
        }


        // overriding AsciiCommand

        ///<summary>Gets the ascii mnemonic for this ascii command. </summary>
        protected override string Mnemonic {
            get { return "MI"; }
        }

        ///<summary>Composes ascii commands string.</summary>
        protected override string Compose() {
            // There are always five arguments, in this order: channel, ranging, base, peak,
            // compliance.
            return this.Assemble(
                this.channel,
                this.ranging,
                new VolatileCommandParameter(this.stepBase),
                new VolatileCommandParameter(this.stepPeak),
                new VolatileCommandParameter(this.compliance)
            );
        }
    }
}
