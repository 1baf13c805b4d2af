/*
 * Parameterless command that only supplies the mnemonic "OS" to AsciiCommand, leaving text
 * composition to the base class.
 */
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Os: AsciiCommand, ICommand {

    public Os() {
    }


    protected Os(Os x): base(x) {
    }


    /// <summary>
    /// new hides the base Clone; the copy constructor passes through base(x) so inherited state is
    /// copied too.
    /// </summary>
    public new object Clone() {
      return new Os(this);
    }


    protected override string Mnemonic { get { return "OS"; } }
  }
}
