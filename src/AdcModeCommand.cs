using System;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
   using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
   
   /// <summary>
   /// Defines an RM command with parameters.
   /// </summary>
   [XmlRoot("Rm", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
   public class AdcModeCommand : Generic.AsciiCommand, ICommand, Generic.IAsciiCommand, ICloneable {
      #region Constructors
      /// <summary>
      /// Initializes the command.
      /// </summary>
      public AdcModeCommand() {
         channel = Channel.Null;
         mode = Modes.Net;
         // The default rate of 50 lies inside the clipped range of 11 to 100.
         rate = RateTraits.DefaultValue;
      }
      
      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="x">A sample.</param>
      protected AdcModeCommand(AdcModeCommand x)
         : base(x) { 
         channel = x.channel;
         mode = x.mode;
         rate = x.rate;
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
      ///</remarks>
      public int ChannelCode {
         get { return channel.Code; }
         set { channel = Channel.Decode(value); }
      }

      /// <summary>
      /// Mode options.
      /// </summary>
      public enum Modes { 
         /// <summary>
         /// Net integration mode.
         /// </summary>
         Net = 1,
         /// <summary>
         /// Ceiling integration.
         /// </summary>
         Ceiling = 2,
         /// <summary>
         /// Clipping integration.
         /// </summary>
         Clipping = 3
      }
      /// <summary>
      /// Mode is serialized as an enum name; the cast in Compose sends its number, 1, 2 or 3.
      /// </summary>
      private Modes mode;

      /// <summary>
      /// Gets or sets mode.
      /// </summary>
      /// <value>The mode.</value>
      public Modes Mode {
         get { return mode; }
         set { mode = value; }
      }

      /// <summary>
      /// Defines rate value traits.
      /// </summary>
      public class RateTraits {
         /// <summary>
         /// The minimum value.
         /// </summary>
         public const int MinValue = 11;
         /// <summary>
         /// The maximum value.
         /// </summary>
         public const int MaxValue = 100;
         /// <summary>
         /// The default value.
         /// </summary>
         public const int DefaultValue = 50;
      }
      private int rate;

      /// <summary>
      /// Gets or sets the integration time.
      /// </summary>
      /// <value>The integration time.</value>
      public int Rate {
         get { return rate; }
         // Rate is clamped, so 5 becomes 11 and 500 becomes 100.
         set { rate = ClipRate(value); }
      }

      private static int ClipRate(int value) {
         return Math.Max(RateTraits.MinValue, Math.Min(RateTraits.MaxValue, value));
      }

      /// <summary>
      /// Makes a copy of this sample.
      /// </summary>
      /// <returns>A copy of this sample.</returns>
      public object Clone() {
         return new AdcModeCommand(this);
      }

      #region AsciiCommand overrides
      /// <summary>
      /// Gets the command mnemonic.
      /// </summary>
      protected override string Mnemonic {
         get { return "RM"; }
      }

      /// <summary>
      /// Composes the command sequence.
      /// </summary>
      /// <returns>The command code and parameters joined with 
      /// Generic.SyntaxTraits.ParameterDelimiter).</returns>
      protected override string Compose() {
         // In Net mode the rate is left out and only channel and mode are sent.
         if(mode == Modes.Net) {
            Generic.IAsciiCommandParameter[] paramList = { 
               channel,
               new VolatileCommandParameter((int)mode)
            };
            return Assemble(paramList);
         } else {
            // In Ceiling or Clipping mode the rate is appended, for example channel, 2, 50.
            Generic.IAsciiCommandParameter[] paramList = { 
               channel, 
               new VolatileCommandParameter((int)mode),
               new VolatileCommandParameter(rate)
            };
            return Assemble(paramList);
         }
      }
      #endregion
   }
}
