/*
 * Wraps the inherited OpcQ488_2 command under this namespace's XML root, adding only a copy
 * constructor and a Clone that returns this type.
 */
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class OpcQ: OpcQ488_2, ICommand {

    public OpcQ() {
    }


    protected OpcQ(OpcQ x): base(x) {
    }


    public new object Clone() {
      return new OpcQ(this);
    }
  }
}
