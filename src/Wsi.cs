using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    /// <summary>
    /// Defines the "force current then measure voltage with the staircase sweep source/monitor unit" command.
    /// </summary>
    [XmlRoot("Wsi", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
    public class Wsi : AsciiCommand, ICommand, IAsciiCommand, ICloneable
    {
        private Channel channel;
        private SmuIsRanging ranging;
        private double start;
        private double stop;
        private double compliance;
        private double powerCompliance;

        /// <summary>
        /// Default constructor clears all the properties to zero or Null.
        /// </summary>
        public Wsi()
        {
            // Channel.Null marks "unset". The setter throws on null, so ChannelCode can read Code.
            channel = Channel.Null;
            // Auto ranging is the default and also the fallback for a null Ranging.
            ranging = SmuIsRanging.IsAuto;
            start = 0;
            stop = 0;
            compliance = 0;
            powerCompliance = 0;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="x">Template of this instance.</param>
        protected Wsi(Wsi x)
            : base(x)
        {
            channel = x.channel;
            ranging = x.ranging;
            start = x.start;
            stop = x.stop;
            compliance = x.compliance;
            powerCompliance = x.powerCompliance;
        }

        /// <summary>
        /// Gets and sets the SMU which outputs a current to sweep.
        /// A non-null channel is always returned by getter.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            // Null is rejected with an exception, not replaced by a default.
            set { if (value == null) throw new System.ArgumentNullException(); channel = value; }
        }

        /// <summary>
        /// Gets and sets the SMU which outputs a current to sweep in terms of Q-language code.
        /// This property is mainly for serialization of this class.
        /// </summary>
        public int ChannelCode
        {
            get { return channel.Code; }
            // On the XML path, the channel is restored from its code through Channel.Decode.
            set { channel = Channel.Decode(value); }
        }

        /// <summary>
        /// Gets and sets the measurement range.
        /// </summary>
        [XmlIgnore]
        public SmuIsRanging Ranging
        {
            get { return ranging; }
            // Null quietly becomes IsAuto.
            set { ranging = (value == null) ? SmuIsRanging.IsAuto : value; }
        }

        /// <summary>
        /// Gets and sets the measurement range with Q-language code.
        /// This property is mainly for serialization of this class.
        /// Use Ranging property to explicitly specify a range in software.
        /// </summary>
        public int RangingCode
        {
            get { return ranging.Code; }
            // On the XML path, the range is restored through SmuIsRanging.Decode.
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
        /// Gets and sets the compliance.
        /// </summary>
        public double Compliance
        {
            get { return compliance; }
            // The compliance is stored as given and written in both Compose branches.
            set { compliance = value; }
        }

        /// <summary>
        /// Gets and sets the power compliance. The preference of compliance and power compliance is arbitrary.
        /// Empty string is passed to the instrument if the property has NaN or zero as this value.
        /// </summary>
        public double PowerCompliance
        {
            get { return powerCompliance; }
            // The value is stored as a magnitude, so -2 becomes 2.
            set { powerCompliance = Math.Abs(value); }
        }

        /// <summary>
        /// Creates a copy of this instance.
        /// </summary>
        /// <returns>The copy.</returns>
        public object Clone()
        {
            return new Wsi(this);
        }

        protected override string Mnemonic
        {
            get { return "WSI"; }
        }

        protected override string Compose()
        {
            // A power compliance of NaN or 0 omits the final field. Unlike Wi, this line carries
            // no sweep mode or step count.
            if (double.IsNaN(powerCompliance) || powerCompliance == 0)
                return Assemble(channel,
                                            ranging,
                                            new VolatileCommandParameter(start),
                                            new VolatileCommandParameter(stop),
                                            new VolatileCommandParameter(compliance)
                );
            else
                return Assemble(channel,
                                ranging,
                                new VolatileCommandParameter(start),
                                new VolatileCommandParameter(stop),
                                new VolatileCommandParameter(compliance),
                                new VolatileCommandParameter(powerCompliance)
                );
        }
    }
}
