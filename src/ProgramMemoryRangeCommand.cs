using System;
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
   using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
   /// <summary>
   /// Defines an RU command with parameters.
   /// </summary>
   [XmlRoot("Ru", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
   public class ProgramMemoryRangeCommand : Generic.AsciiCommand, ICommand, Generic.IAsciiCommand, ICloneable {
      #region Constructors
      /// <summary>
      /// Initializes the command.
      /// </summary>
      public ProgramMemoryRangeCommand()
         : this(1001, 1001) { }
      
      /// <summary>
      /// Initializes with the specified values.
      /// </summary>
      /// <param name="start">The value for the start parameter.</param>
      /// <param name="stop">The value for the stop parameter.</param>
      public ProgramMemoryRangeCommand(int start, int stop) {
         // Both ends are clipped to the system area, so values outside it are pulled to its
         // nearest bound.
         this.start = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(start);
         this.stop = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(stop);
      }
      
      /// <summary>
      /// Initializes with the specified values.
      /// </summary>
      /// <param name="paramList">A list of parameters.</param>
      public ProgramMemoryRangeCommand(Generic.ParameterList paramList)
         : base(paramList) {
         // This overload sets 1001 to 2000 directly, without clipping, unlike the other
         // constructors.
         this.start = 1001;
         this.stop = 2000;
      }
      
      /// <summary>
      /// Copy constructor.
      /// </summary>
      /// <param name="x">A sample.</param>
      protected ProgramMemoryRangeCommand(ProgramMemoryRangeCommand x)
         : base(x) { 
         // Start and stop are copied as stored, with no second clip.
         start = x.start;
         stop = x.stop;
      }
      #endregion

      private int start;

      /// <summary>
      /// Gets or sets the start.
      /// </summary>
      /// <value>The start.</value>
      public int Start {
         get { return start; }
         // Start and stop are clipped separately, so start may still end up greater than stop.
         set { start = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(value); }
      }

      private int stop;

      /// <summary>
      /// Gets or sets the stop.
      /// </summary>
      /// <value>The stop.</value>
      public int Stop {
         get { return stop; }
         set { stop = ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(value); }
      }

      #region AsciiCommand overrides
      /// <summary>
      /// Gets the command mnemonic.
      /// </summary>
      protected override string Mnemonic {
         get { return "RU"; }
      }
      #endregion

      /// <summary>
      /// Makes a copy of this sample.
      /// </summary>
      /// <returns>A copy of this sample.</returns>
      public object Clone() {
         return new ProgramMemoryRangeCommand(this);
      }

      /// <summary>
      /// Composes the command sequence.
      /// </summary>
      /// <returns>The command code and parameters joined with 
      /// Generic.SyntaxTraits.ParameterDelimiter).</returns>
      protected override string Compose() {
         // Wire order is start, then stop.
         Generic.IAsciiCommandParameter[] paramList = { 
            new VolatileCommandParameter(start),
            new VolatileCommandParameter(stop)
         };
         return Assemble(paramList);
      }
   }
}
