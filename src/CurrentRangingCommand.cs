using System;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
   using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
   
   /// <summary>
   /// Defines an RI command with parameters.
   /// </summary>
   [XmlRoot("Ri", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
   public class CurrentRangingCommand : Generic.AsciiCommand, ICommand, Generic.IAsciiCommand, ICloneable {
      #region Constructors
      /// <summary>
      /// Initializes the command.
      /// </summary>
      public CurrentRangingCommand() { 
         channel = Channel.Null; 
         // Automatic current measurement ranging is the default until a range is set.
         ranging = SmuImRanging.ImAuto;
      }
      
      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="x">A sample.</param>
      protected CurrentRangingCommand(CurrentRangingCommand x)
         : base(x) { 
         channel = x.channel;
         ranging = x.ranging;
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
            // Null is refused because Compose passes the channel directly as a parameter.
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

      private SmuImRanging ranging;
      
      /// <summary>
      /// Gets or sets the ranging.
      /// </summary>
      /// <value>The ranging.</value>
      [XmlIgnore]
      public SmuImRanging Ranging {
         get { return ranging; }
         // A null ranging falls back to ImAuto, so Compose never gets a null ranging.
         set { ranging = (value == null) ? SmuImRanging.ImAuto : value; }
      }

      /// <summary>
      /// Sets and reads the ranging code.
      /// </summary>
      /// <remarks>
      /// This property is provided for XML serialization.
      ///</remarks>
      public int RangingCode {
         get { return ranging.Code; }
         // This stores Decode's result as is, without the null fallback that the Ranging setter
         // applies.
         set { ranging = SmuImRanging.Decode(value); }
      }

      /// <summary>
      /// Makes a copy of this sample.
      /// </summary>
      /// <returns>A copy of this sample.</returns>
      public object Clone() {
         return new CurrentRangingCommand(this);
      }

      #region AsciiCommand overrides
      /// <summary>
      /// Gets the command mnemonic.
      /// </summary>
      protected override string Mnemonic {
         get { return "RI"; }
      }

      /// <summary>
      /// Composes the command sequence.
      /// </summary>
      /// <returns>The command code and parameters joined with 
      /// Generic.SyntaxTraits.ParameterDelimiter).</returns>
      protected override string Compose() {
         // Wire order is channel, then ranging.
         Generic.IAsciiCommandParameter[] paramList = { 
            channel,
            ranging
         };
         return Assemble(paramList);
      }
      #endregion
   }
}
