/*
 * Builds the PA command with one optional wait-time value: NaN means the parameter is left out,
 * and any other value is clamped to the range ±99.9999 before it is stored and later sent.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Pa: AsciiCommand, ICommand {

    public class WaitTimeTraits {
      public const double MinValue = -99.9999;
      public const double MaxValue = +99.9999;
      public const double Resolution = 1e-4 /* (s) */;
    }


    public Pa() {
      // NaN marks "no wait time", so a default instance composes to the bare mnemonic.
      this.waitTime = double.NaN;
    }


    public Pa(double waitTime) {
      // Math.Min and Math.Max return NaN when given NaN, so passing NaN here or to the setter
      // still gives the omitted form.
      this.waitTime = Clip(waitTime);
    }


    protected Pa(Pa x): base(x) {
      this.waitTime = x.waitTime;
    }


    public double WaitTime {
      get {
        return this.waitTime;
      }
      set {
        this.waitTime = Clip(value);
      }
    }


    public new object Clone() {
      return new Pa(this);
    }


    protected override string Mnemonic {
      get { return "PA"; }
    }


    protected override string Compose() {
      // Branches on NaN only; every other stored value is already within the clamped range.
      return double.IsNaN(this.waitTime) ? base.Assemble() : base.Assemble(new VolatileCommandParameter(this.waitTime));
    }


    private static double Clip(double waitTime) {
      // Example: 150 becomes 99.9999, -150 becomes -99.9999 and 12.5 is unchanged.
      return Math.Max(WaitTimeTraits.MinValue, Math.Min(waitTime, WaitTimeTraits.MaxValue));
    }


    private double waitTime;
  }
}
