/*
 * PAD command with one Switch parameter that starts as Switch.Off; null assignments also fall back
 * to Off, so the mode is never null when composed.
 */
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Pad: AsciiCommand, ICommand {

    public Pad() {
      this.mode = Switch.Off;
    }


    public Pad(Switch mode) {
      this.mode = mode==null ? Switch.Off : mode;
    }


    protected Pad(Pad x): base(x) {
      this.mode = x.mode;
    }


    [XmlIgnore] public Switch Mode {
      get {
        return this.mode;
      }
      set {
        this.mode = value==null ? Switch.Off : value;
      }
    }


    /// <summary>
    /// Mode is XmlIgnore, so XML serialization reads and writes this integer instead; assigning it
    /// replaces the mode with whatever Switch.Decode returns for the code.
    /// </summary>
    public int ModeCode {
      get {
        return this.mode.Code;
      }
      set {
        this.mode = Switch.Decode(value);
      }
    }


    public new object Clone() {
      return new Pad(this);
    }


    protected override string Mnemonic {
      get { return "PAD"; }
    }


    protected override string Compose() {
      // The mode is the only parameter passed after the mnemonic.
      return base.Assemble(this.mode);
    }


    private Switch mode;
  }
}
