using System;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
   using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

   /// <summary>
   /// Defines a QSL command with no parameter.
   /// </summary>
   [XmlRoot("Qsl", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
   public class QuasiStaticLimitCommand : Generic.AsciiCommand, ICommand, Generic.IAsciiCommand, ICloneable {
      #region Constructors
      /// <summary>
      /// Initializes the command.
      /// </summary>
      public QuasiStaticLimitCommand() { }
      
      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="x">A sample.</param>
      protected QuasiStaticLimitCommand(QuasiStaticLimitCommand x)
         : base(x) { }
      #endregion

      /// <summary>
      /// Makes a copy of this sample.
      /// </summary>
      /// <returns>A copy of this sample.</returns>
      public object Clone() {
         // No fields of its own; the copy carries only the state held by the base class.
         return new QuasiStaticLimitCommand(this);
      }

      #region AsciiCommand overrides
      /// <summary>
      /// Gets the three-character mnemonic.
      /// </summary>
      protected override string Mnemonic {
         // No Compose override is given, so the base class composes the command.
         get { return "QSL"; }
      }
      #endregion
   }
}
