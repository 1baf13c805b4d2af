using System;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
   using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
   
   /// <summary>
   /// Defines a PV command with parameters.
   /// </summary>
   [XmlRoot("Pv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
   public class PulseVoltageCommand : Generic.AsciiCommand, ICommand, Generic.IAsciiCommand, ICloneable {
      /// <summary>
      /// The default value of Compliance.
      /// </summary>
      public const double DefaultCompliance = 1E-09;
      #region Constructos
      /// <summary>
      /// Initializes the command.
      /// </summary>
      public PulseVoltageCommand() {
         // Channel.Null is the placeholder until a real channel is set, so a fresh command still
         // serializes and composes without a null check.
         channel = Channel.Null;
         ranging = SmuVsRanging.VsAuto;
         pulseBase = 0;
         pulsePeak = 0;
         compliance = DefaultCompliance;
      }
      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="x">A sample.</param>
      protected PulseVoltageCommand(PulseVoltageCommand x)
         : base(x) {
         // Channel and ranging are copied by reference, so the copy and the sample share those
         // objects.
         channel = x.channel;
         ranging = x.ranging;
         pulseBase = x.pulseBase;
         pulsePeak = x.pulsePeak;
         compliance = x.compliance;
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
            // Null is refused here rather than defaulted, because Compose passes the channel
            // straight in as a parameter and ChannelCode reads its Code.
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
         // This bypasses the null check on Channel, so it relies on Channel.Decode returning a
         // non-null channel for whatever code the XML holds.
         set { channel = Channel.Decode(value); }
      }

      private SmuVsRanging ranging;

      /// <summary>
      /// Gets or sets the ranging type.
      /// </summary>
      /// <value>The ranging type.</value>
      [XmlIgnore()]
      public SmuVsRanging Ranging {
         get { return ranging; }
         // A null ranging falls back to automatic voltage ranging instead of throwing, so Compose
         // always has a ranging to emit.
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

      private double pulsePeak;

      /// <summary>
      /// Gets or sets the pulse peak value.
      /// </summary>
      public double PulsePeak {
         get { return pulsePeak; }
         set { pulsePeak = value; }
      }

      private double compliance;

      /// <summary>
      /// Gets or sets the compliance.
      /// </summary>
      public double Compliance {
         get { return compliance; }
         set { compliance = value; }
      }

      /// <summary>
      /// Makes a copy of this sample.
      /// </summary>
      /// <returns>A copy of this sample.</returns>
      public object Clone() {
         return new PulseVoltageCommand(this);
      }

      #region AsciiCommand overrides
      /// <summary>
      /// Gets the command mnemonic.
      /// </summary>
      protected override string Mnemonic {
         get { return "PV"; }
      }

      /// <summary>
      /// Composes the command sequence.
      /// </summary>
      /// <returns>The command code and parameters joined with 
      /// Generic.SyntaxTraits.ParameterDelimiter).</returns>
      protected override string Compose() {
         // The order of this list is the order of the parameters on the wire: channel, ranging,
         // base, peak, compliance.
         Generic.IAsciiCommandParameter[] paramList = {
            channel,
            ranging,
            new VolatileCommandParameter(pulseBase),
            new VolatileCommandParameter(pulsePeak),
            new VolatileCommandParameter(compliance) 
         };
         return Assemble(paramList);
      }
      #endregion
   }

}
