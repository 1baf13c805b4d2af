using System;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
   using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
   /// <summary>
   /// Defines a PWV command with parameters.
   /// </summary>
   [XmlRoot("Pwv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
   public class PulsedWaveVoltageCommand : Generic.AsciiCommand, ICommand, Generic.IAsciiCommand, ICloneable {
      /// <summary>
      /// The minimum Step.
      /// </summary>
      public const int MinStep = 1;
      /// <summary>
      /// The maximum Step.
      /// </summary>
      public const int MaxStep = 10001;

      /// <summary>
      /// Clamps into 1 to 10001, so 0 becomes 1 and 20000 becomes 10001.
      /// </summary>
      private static int ClipStep(int value) {
         return Math.Max(MinStep, Math.Min(MaxStep, value));
      }

      /// <summary>
      /// The default value of Compliance.
      /// </summary>
      public const double DefaultCompliance = 100E-06;
      #region Constructors
      /// <summary>
      /// Initializes the command.
      /// </summary>
      public PulsedWaveVoltageCommand() {
         channel = Channel.Null;
         mode = SweepMode.LinearSingle;
         ranging = SmuVsRanging.VsAuto;
         pulseBase = 0;
         pulsePeakStart = 0;
         pulsePeakStop = 0;
         // Step starts at the lower bound so that a new command already lies inside the clipped
         // range.
         step = MinStep;
         compliance = DefaultCompliance;
         // Zero power compliance means the optional last parameter is left out of the composed
         // command.
         powerCompliance = 0;
      }

      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="x">A sample.</param>
      protected PulsedWaveVoltageCommand(PulsedWaveVoltageCommand x)
         : base(x) {
         // The reference fields channel, mode and ranging are shared with the sample, while the
         // value fields are copied.
         channel = x.channel;
         mode = x.mode;
         ranging = x.ranging;
         pulseBase = x.pulseBase;
         pulsePeakStart = x.pulsePeakStart;
         pulsePeakStop = x.pulsePeakStop;
         step = x.step;
         compliance = x.compliance;
         powerCompliance = x.powerCompliance;
      }
      #endregion

      private Channel channel;

      /// <summary>
      /// Gets or sets the channel.
      /// </summary>
      /// <value>The channel.</value>
      [XmlIgnore()]
      public Channel Channel {
         get { return channel; }
         set {
            if(value == null) {
               throw new ArgumentNullException();
            }
            channel = value;
         }
      }

      /// <summary>
      /// Sets and reads the channel code.
      /// </summary>
      /// <remarks>
      /// This property is provided for XML serialization.
      /// </remarks>
      public int ChannelCode {
         get { return channel.Code; }
         set { channel = Channel.Decode(value); }
      }

      private SweepMode mode;

      /// <summary>
      /// Gets or sets the mode.
      /// </summary>
      /// <value>The mode.</value>
      [XmlIgnore()]
      public SweepMode Mode {
         get { return mode; }
         set {
            // Null is refused here, so mode is never null when ModeCode or Compose reads it.
            if(value == null) {
               throw new ArgumentNullException();
            }
            mode = value;
         }
      }

      /// <summary>
      /// Sets and reads the mode code.
      /// </summary>
      /// <remarks>
      /// This property is provided for XML serialization.
      ///</remarks>
      public int ModeCode {
         get { return mode.Code; }
         set {
            try {
               // An InvalidCastException from Decode is mapped to ArgumentException for callers
               // such as the XML deserializer.
               mode = SweepMode.Decode(value);
            } catch(InvalidCastException) {
               throw new ArgumentException();
            }
         }
      }

      private SmuVsRanging ranging;

      /// <summary>
      /// Gets or sets the ranging type.
      /// </summary>
      /// <value>The ranging type.</value>
      [XmlIgnore()]
      public SmuVsRanging Ranging {
         get { return ranging; }
         // A null ranging falls back to automatic voltage ranging.
         set { ranging = (value == null) ? SmuVsRanging.VsAuto : value; }
      }

      /// <summary>
      /// Sets and reads the ranging code.
      /// </summary>
      /// <remarks>
      /// This property is provided for XML serialization.
      ///</remarks>
      public int RangingCode {
         get { return ranging.Code; }
         set { ranging = SmuVsRanging.Decode(value); }
      }

      private double pulseBase;

      /// <summary>
      /// Gets or sets the pulse baseline value.
      /// </summary>
      public double PulseBase {
         get { return pulseBase; }
         set { pulseBase = value; }
      }

      private double pulsePeakStart;

      /// <summary>
      /// Gets or sets the starting pulse peak value.
      /// </summary>
      public double PulsePeakStart {
         get { return pulsePeakStart; }
         set { pulsePeakStart = value; }
      }

      private double pulsePeakStop;

      /// <summary>
      /// Gets or sets the ending pulse peak value.
      /// </summary>
      public double PulsePeakStop {
         get { return pulsePeakStop; }
         set { pulsePeakStop = value; }
      }

      private int step;

      /// <summary>
      /// Gets or sets the measure step.
      /// </summary>
      public int Step {
         get { return step; }
         // Every write is clamped, so step never leaves the range MinStep to MaxStep.
         set { step = ClipStep(value); }
      }

      private double compliance;

      /// <summary>
      /// Gets or sets the compliance.
      /// </summary>
      public double Compliance {
         get { return compliance; }
         set { compliance = value; }
      }

      private double powerCompliance;

      /// <summary>
      /// Gets or sets the power compliance.
      /// </summary>
      public double PowerCompliance {
         get { return powerCompliance; }
         // Negative input is stored as its magnitude, for example -0.5 becomes 0.5.
         set { powerCompliance = Math.Abs(value); }
      }

      /// <summary>
      /// Makes a copy of this sample.
      /// </summary>
      /// <returns>A copy of this sample.</returns>
      public object Clone() {
         return new PulsedWaveVoltageCommand(this);
      }

      #region Generic.AsciiCommand overrides
      /// <summary>
      /// Gets the three-character mnemonic.
      /// </summary>
      protected override string Mnemonic {
         get { return "PWV"; }
      }

      /// <summary>
      /// Composes the command sequence.
      /// </summary>
      /// <returns>The command code and parameters joined with 
      /// Generic.SyntaxTraits.ParameterDelimiter).</returns>
      protected override string Compose() {
         // When power compliance is zero or NaN it is left out, and the command ends at
         // compliance.
         if(
            double.IsNaN(powerCompliance) ||
            powerCompliance == 0) {
            // Wire order: channel, mode, ranging, base, start, stop, step, compliance.
            Generic.IAsciiCommandParameter[] paramList = {
               channel,
               mode,
               ranging,
               new VolatileCommandParameter(pulseBase),
               new VolatileCommandParameter(pulsePeakStart),
               new VolatileCommandParameter(pulsePeakStop),
               new VolatileCommandParameter(step),
               new VolatileCommandParameter(compliance) 
            };
            return Assemble(paramList);
         } else {
            // Same order as above with power compliance appended as the ninth parameter.
            Generic.IAsciiCommandParameter[] paramList = {
               channel,
               mode,
               ranging,
               new VolatileCommandParameter(pulseBase),
               new VolatileCommandParameter(pulsePeakStart),
               new VolatileCommandParameter(pulsePeakStop),
               new VolatileCommandParameter(step),
               new VolatileCommandParameter(compliance),
               new VolatileCommandParameter(powerCompliance)
            };
            return Assemble(paramList);
         }
      }
      #endregion
   }
}
