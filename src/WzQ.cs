/*
 * Models the WZ? query, whose single parameter is a timeout clipped into 0 to 655.35, and the
 * parser that reads its reply as an integer state.
 */
using System;
using System.Xml.Serialization;
using Extensions = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Extensions;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = Extensions.Namespace)]
  public class WzQ : AsciiCommand, ICommand, ICloneable {
    public class TimeoutTraits {
      public const double MinValue = 0.0;
      public const double MaxValue = 655.35;
      public const double Resolution = 0.01;
    }

    private double timeout;

    public WzQ() : this(0.0) { }
    
    public WzQ(double timeout) {
      this.timeout = Clip(timeout);
    }

    protected WzQ(WzQ x) : base(x) {
      this.timeout = x.timeout;
    }

    public double Timeout {
      get { return this.timeout; }
      set { this.timeout = Clip(value); }
    }

    public object Clone() { return new WzQ(this); }

    protected override string Mnemonic { get { return "WZ?"; } }

    protected override string Compose() {
      return Assemble(
        new VolatileCommandParameter(this.timeout)
      );
    }

    /// <summary>
    /// Values outside the range are pulled to the nearest bound rather than rejected: -1 becomes 0
    /// and 1000 becomes 655.35.
    /// </summary>
    private static double Clip(double timeout) {
      return Math.Max(TimeoutTraits.MinValue, Math.Min(timeout, TimeoutTraits.MaxValue));
    }
  }

  public class WzQR : AsciiQueryResponse {
    public readonly int State;

    public static WzQR Parse(string response) { return new WzQR(response); }

    /// <summary>
    /// A null response throws ArgumentNullException directly. Any int.Parse failure, for example on
    /// "1.0", is rewrapped as an ArgumentException that carries the raw text.
    /// </summary>
    private WzQR(string response) {
      if(response == null) {
        throw new ArgumentNullException();
      }
      try {
        this.State = int.Parse(response);
      }
      catch(Exception x) {
        throw new ArgumentException("Invalid response for WZ?: " + response, x);
      }
    }
  }
}
