/*
 * Models the parameterless WTACV command: only the mnemonic is supplied here, and Clone copies an
 * instance by passing it through the protected constructor to the base copy constructor.
 */
using System;
using System.Xml.Serialization;
using Extensions = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Extensions;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = Extensions.Namespace)]
  public class Wtacv : AsciiCommand, ICommand, ICloneable {
    public Wtacv() { }
    protected Wtacv(Wtacv x) : base(x) { }
    public object Clone() { return new Wtacv(this); }

    protected override string Mnemonic { get { return "WTACV"; } }
  }
}
