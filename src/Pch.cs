/*
 * PCH command with two Slot parameters, master then slave, both starting as Slot.All and replaced
 * by Slot.All when null is given. The Slot properties are hidden from XML, which stores their
 * integer codes and decodes them back through Slot.Decode.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Pch: AsciiCommand, ICommand {

    public Pch(): this(Slot.All, Slot.All) {
    }


    public Pch(Slot master, Slot slave) {
      this.master = master==null ? Slot.All : master;
      this.slave = slave==null ? Slot.All : slave;
    }


    protected Pch(Pch x): base(x) {
      this.master = x.master;
      this.slave = x.slave;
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
    /// Serialized form of Master; setting it goes straight through Slot.Decode without the null
    /// fallback used by Master.
    /// </summary>
    public int MasterCode {
      get {
        return this.master.Code;
      }
      set {
        this.master = Slot.Decode(value);
      }
    }


    [XmlIgnore] public Slot Slave {
      get {
        return this.slave;
      }
      set {
        this.slave = value==null ? Slot.All : value;
      }
    }


    /// <summary>
    /// Serialized form of Slave, decoded the same way as MasterCode.
    /// </summary>
    public int SlaveCode {
      get {
        return this.slave.Code;
      }
      set {
        this.slave = Slot.Decode(value);
      }
    }


    /// <summary>
    /// Only the master is compared with Slot.All; the slave value has no effect on the result.
    /// </summary>
    [XmlIgnore] public bool DissolvingAll {
      get {
        return this.master.Equals(Slot.All);
      }
    }


    public new object Clone() {
      return new Pch(this);
    }


    protected override string Mnemonic {
      get { return "PCH"; }
    }


    protected override string Compose() {
      // Master is emitted before slave; PchQR builds instances in the same order from each reply
      // pair.
      return base.Assemble(this.master, this.slave);
    }


    private Slot master;
    private Slot slave;
  }
}
