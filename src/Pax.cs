using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  /// <summary>
  /// Parameterless command: the text is the mnemonic alone, so there is no state to copy or
  /// serialize.
  /// </summary>
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Pax: AsciiCommand, ICommand {

    public Pax() {
    }


    protected Pax(Pax x): base(x) {
    }


    public new object Clone() {
      return new Pax(this);
    }


    protected override string Mnemonic {
      get { return "PAX"; }
    }
  }
}
