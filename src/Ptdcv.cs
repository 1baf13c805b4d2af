/*
 * Parameterless command that only supplies the mnemonic "PTDCV" to AsciiCommand, leaving text
 * composition to the base class.
 */
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Ptdcv: AsciiCommand, ICommand {

    public Ptdcv() {
    }


    protected Ptdcv(Ptdcv x): base(x) {
    }


    /// <summary>
    /// new hides the base Clone; copying goes through base(x) so inherited state is carried over.
    /// </summary>
    public new object Clone() {
      return new Ptdcv(this);
    }


    protected override string Mnemonic {
      get { return "PTDCV"; }
    }
  }
}
