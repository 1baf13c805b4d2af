using System;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
   using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

   /// <summary>
   /// Defines a RCV command with parameters.
   /// </summary>
   [XmlRoot("Rcv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
   public class ReceiveSlotCommand : Generic.AsciiCommand, ICommand, Generic.IAsciiCommand, ICloneable {
      #region Constructors
      /// <summary>
      /// Initializes the command.
      /// </summary>
      public ReceiveSlotCommand() { 
         // A new command targets all slots until a specific slot is set.
         slot = Slot.All;
      }
      
      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="x">A sample.</param>
      protected ReceiveSlotCommand(ReceiveSlotCommand x)
         : base(x) { 
         slot = x.slot;
      }
      #endregion

      private Slot slot;

      /// <summary>
      /// Gets or sets the slot.
      /// </summary>
      /// <value>The slot.</value>
      [XmlIgnore()]
      public Slot Slot {
         get { return slot; }
         // Null falls back to Slot.All instead of throwing, so Compose always has a slot to emit.
         set { slot = (value == null) ? Slot.All : value; }
      }

      /// <summary>
      /// Sets and reads the slot code.
      /// </summary>
      /// <remarks>
      /// This property is provided for XML serialization.
      /// </remarks>
      public int SlotCode {
         get { return slot.Code; }
         // Decode's result is stored unchecked, so a null result would break SlotCode and Compose
         // later.
         set { slot = Slot.Decode(value); }
      }

      /// <summary>
      /// Makes a copy of this sample.
      /// </summary>
      /// <returns>A copy of this sample.</returns>
      public object Clone() {
         return new ReceiveSlotCommand(this);
      }

      #region AsciiCommand overrides
      /// <summary>
      /// Gets the three-character mnemonic.
      /// </summary>
      protected override string Mnemonic {
         get { return "RCV"; }
      }

      /// <summary>
      /// Composes the command sequence.
      /// </summary>
      /// <returns>The command code and parameters joined with 
      /// Generic.SyntaxTraits.ParameterDelimiter).</returns>
      protected override string Compose() {
         // The slot is the only parameter and is passed as its own command parameter.
         Generic.IAsciiCommandParameter[] paramList = { slot };
         return Assemble(paramList);
      }
      #endregion
   }
}
