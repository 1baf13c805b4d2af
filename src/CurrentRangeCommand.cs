using System;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
   using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
   
   /// <summary>
   /// Defines an RC command with parameters.
   /// </summary>
   [XmlRoot("Rc", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
   public class CurrentRangeCommand : Generic.AsciiCommand, ICommand, Generic.IAsciiCommand, ICloneable {
      #region Constructors
      /// <summary>
      /// Initializes the command.
      /// </summary>
      public CurrentRangeCommand() {
         channel = Channel.Null;
         mode = Modes.Auto;
         // Range holds the default of 50 but is sent only once mode is Fixed.
         range = RangeTraits.DefaultValue;
      }
      
      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="x">A sample.</param>
      protected CurrentRangeCommand(CurrentRangeCommand x)
         : base(x) { 
         channel = x.channel;
         mode = x.mode;
         range = x.range;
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
            // Null is refused because Compose and ChannelCode both use the channel directly.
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
         // This bypasses the null check on Channel and relies on Decode returning a channel.
         set { channel = Channel.Decode(value); }
      }

      /// <summary>
      /// Mode options.
      /// </summary>
      public enum Modes { 
         /// <summary>
         /// The measurement range is the default range.
         /// </summary>
         Auto = 0,
         /// <summary>
         /// The measurement range is the specified range.
         /// </summary>
         Fixed = 2
      }
      /// <summary>
      /// Mode has no XmlIgnore and no code property, so the serializer writes the enum by name.
      /// </summary>
      private Modes mode;

      /// <summary>
      /// Gets or sets the range mode.
      /// </summary>
      /// <value>The range mode.</value>
      public Modes Mode {
         get { return mode; }
         set { mode = value; }
      }

      /// <summary>
      /// Defines range value traits.
      /// </summary>
      public class RangeTraits {
         /// <summary>
         /// The default value.
         /// </summary>
         public const int DefaultValue = 50;
      }
      private int range;

      /// <summary>
      /// Gets or sets the measurement range.
      /// </summary>
      /// <value>The measurement range.</value>
      public int Range {
         get { return range; }
         // The sign is dropped, so -20 is stored as 20. No upper bound is applied here.
         set { range = Math.Abs(value); }
      }

      /// <summary>
      /// Makes a copy of this sample.
      /// </summary>
      /// <returns>A copy of this sample.</returns>
      public object Clone() {
         return new CurrentRangeCommand(this);
      }

      #region AsciiCommand overrides
      /// <summary>
      /// Gets the command mnemonic.
      /// </summary>
      protected override string Mnemonic {
         get { return "RC"; }
      }

      /// <summary>
      /// Composes the command sequence.
      /// </summary>
      /// <returns>The command code and parameters joined with 
      /// Generic.SyntaxTraits.ParameterDelimiter).</returns>
      protected override string Compose() {
         // In Auto mode the range is left out and only channel and mode are sent.
         if(mode == Modes.Auto) {
            Generic.IAsciiCommandParameter[] paramList = {
               channel,
               new VolatileCommandParameter((int)mode)
            };
            return Assemble(paramList);
         } else {
            // In Fixed mode the stored range is appended, for example channel, 2, 50.
            Generic.IAsciiCommandParameter[] paramList = {
               channel,
               new VolatileCommandParameter((int)mode),
               new VolatileCommandParameter(range)
            };
            return Assemble(paramList);
         }
      }
      #endregion
   }
}
