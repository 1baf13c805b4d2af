using System;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
   using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
   
   /// <summary>
   /// Defines a PWDCV command with no parameter.
   /// </summary>
   [XmlRoot("Pwdcv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
   public class PulsedWaveDcVoltageCommand : Generic.AsciiCommand, ICommand, Generic.IAsciiCommand, ICloneable {
      #region Constructors
      /// <summary>
      /// Initializes the command.
      /// </summary>
      public PulsedWaveDcVoltageCommand() { }
      
      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="x">A sample.</param>
      protected PulsedWaveDcVoltageCommand(PulsedWaveDcVoltageCommand x)
         : base(x) { }
      #endregion

      /// <summary>
      /// Makes a copy of this sample.
      /// </summary>
      /// <returns>A copy of this sample.</returns>
      public object Clone() {
         // The copy carries only the state held by the base class, since this command has no
         // parameters of its own.
         return new PulsedWaveDcVoltageCommand(this);
      }

      #region AsciiCommand overrides
      /// <summary>
      /// Gets the command mnemonic.
      /// </summary>
      protected override string Mnemonic {
         // No Compose override is given, so the base class decides the output, presumably the
         // mnemonic alone.
         get { return "PWDCV"; }
      }
      #endregion
   }
}
