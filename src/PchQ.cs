/*
 * PCH? query with one Slot parameter for the master, starting as Slot.All and falling back to it
 * on null; PchQR parses the reply.
 */
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class PchQ: AsciiCommand, ICommand {

    public PchQ(): this(Slot.All) {
    }


    public PchQ(Slot master) {
      this.master = master==null ? Slot.All : master;
    }


    protected PchQ(PchQ x): base(x) {
      this.master = x.master;
    }


    [XmlIgnore] public Slot Master {
      get {
        return this.master;
      }
      set {
        this.master = value==null ? Slot.All : value;
      }
    }


    /// <summary>
    /// Master is XmlIgnore, so serialization uses this code, converted back through Slot.Decode.
    /// </summary>
    public int MasterCode {
      get {
        return this.master.Code;
      }
      set {
        this.master = Slot.Decode(value);
      }
    }


    public new object Clone() {
      return new PchQ(this);
    }


    protected override string Mnemonic {
      get { return "PCH?"; }
    }


    protected override string Compose() {
      // Only the master slot follows the mnemonic.
      return base.Assemble(this.master);
    }


    private Slot master;
  }
}
