using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
   using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
   /// <summary>
   /// Defines an *RST command with no parameter.
   /// </summary>
   [XmlRoot("Rst", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
   public class ResetCommand : Generic.Rst488_2 {
      #region Constructors
      /// <summary>
      /// Initializes the command.
      /// </summary>
      public ResetCommand() { }
      
      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="x">A sample.</param>
      protected ResetCommand(ResetCommand x)
         : base(x) { }
      #endregion

      /// <summary>
      /// Makes a copy of this sample.
      /// </summary>
      /// <returns>A copy of this sample.</returns>
      public object Clone() {
         // This hides nothing in the base class but gives ResetCommand its own typed copy, made
         // through the copy constructor.
         return new ResetCommand(this);
      }
   }
}
