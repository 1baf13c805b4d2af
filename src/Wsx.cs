/*
 * Models a parameterless command identified only by the mnemonic WSX. Clone builds a new instance
 * through the protected copy constructor, which passes the source to the base class.
 */
using System;
using System.Xml.Serialization;
using Extensions = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Extensions;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = Extensions.Namespace)]
  public class Wsx : AsciiCommand, ICommand, ICloneable {
    public Wsx() { }
    protected Wsx(Wsx x) : base(x) { }
    public object Clone() { return new Wsx(this); }

    protected override string Mnemonic { get { return "WSX"; } }
  }
}
