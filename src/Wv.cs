/*
 * Models the WV sweep command: a channel, sweep mode, ranging, start and stop values, a step
 * count, a compliance and an optional power compliance. Channel, mode and ranging each have an
 * object property marked XmlIgnore and an integer Code property that XmlSerializer handles. Where
 * they can, setters adjust input instead of rejecting it: the step is clipped, power compliance is
 * made non-negative, and a null ranging falls back to auto. Compose emits seven parameters, or
 * eight when a power compliance is set.
 */
using System;
using System.Xml.Serialization;
using Extensions = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Extensions;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = Extensions.Namespace)]
  public class Wv : AsciiCommand, ICommand, ICloneable {
    /// <summary>
    /// These bound Step; ClipStep forces any assigned count into 1 to 10001.
    /// </summary>
    public const int MinStep = 1;
    public const int MaxStep = 10001;
    public const double DefaultCompliance = 100E-6; // 100 uA

    private Channel channel;
    private SweepMode mode;
    private SmuVsRanging ranging;
    private double start;
    private double stop;
    private int step;
    private double compliance;
    private double powerCompliance;

    /// <summary>
    /// The defaults give a one-step sweep from 0 to 0 on Channel.Null, with power compliance at
    /// 0.0, which Compose leaves out.
    /// </summary>
    public Wv() {
      this.channel = Channel.Null;
      this.mode = SweepMode.LinearSingle;
      this.ranging = SmuVsRanging.VsAuto;
      this.start = 0.0;   // 0 V
      this.stop = 0.0;    // 0 V
      this.step = 1;      // 1 step
      this.compliance = DefaultCompliance;
      this.powerCompliance = 0.0;
    }

    protected Wv(Wv x) : base(x) {
      this.channel = x.channel;
      this.mode = x.mode;
      this.ranging = x.ranging;
      this.start = x.start;
      this.stop = x.stop;
      this.step = x.step;
      this.compliance = x.compliance;
      this.powerCompliance = x.powerCompliance;
    }

    [XmlIgnore]
    public Channel Channel {
      get { return this.channel; }
      set { if(value == null) throw new ArgumentNullException(); this.channel = value; }
    }

    /// <summary>
    /// This is the serialized form of Channel; the setter replaces the channel with whatever
    /// Channel.Decode returns for the code.
    /// </summary>
    public int ChannelCode {
      get { return this.channel.Code; }
      set { this.channel = Channel.Decode(value); }
    }

    [XmlIgnore]
    public SweepMode Mode {
      get { return this.mode; }
      set { if(value == null) throw new ArgumentNullException(); this.mode = value; }
    }

    public int ModeCode {
      get { return this.mode.Code; }
      set { this.mode = SweepMode.Decode(value); }
    }

    /// <summary>
    /// Channel and Mode throw on null, but a null ranging falls back to VsAuto.
    /// </summary>
    [XmlIgnore]
    public SmuVsRanging Ranging {
      get { return this.ranging; }
      set { this.ranging = (value == null) ? SmuVsRanging.VsAuto : value; }
    }

    public int RangingCode {
      get { return this.ranging.Code; }
      set { this.ranging = SmuVsRanging.Decode(value); }
    }

    public double Start {
      get { return this.start; }
      set { this.start = value; }
    }

    public double Stop {
      get { return this.stop; }
      set { this.stop = value; }
    }

    /// <summary>
    /// Step is clipped rather than validated: 0 becomes 1 and 20000 becomes 10001.
    /// </summary>
    public int Step {
      get { return this.step; }
      set { this.step = ClipStep(value); }
    }

    public double Compliance {
      get { return this.compliance; }
      set { this.compliance = value; }
    }

    /// <summary>
    /// For example, -0.2 is stored as 0.2, and 0.0 keeps power compliance out of Compose.
    /// </summary>
    public double PowerCompliance {
      get { return this.powerCompliance; }
      set { this.powerCompliance = Math.Abs(value); } // PowerCompliance must not be negative
    }

    public object Clone() { return new Wv(this); }

    protected override string Mnemonic { get { return "WV"; } }

    /// <summary>
    /// A stored NaN or 0.0 drops the last parameter, giving seven; any other value, such as 0.5, is
    /// sent as an eighth. Start, stop and compliance are passed without any check.
    /// </summary>
    protected override string Compose() {
      if(Double.IsNaN(powerCompliance) || powerCompliance == 0.0) {
        // Pcomp is omitted.
        return Assemble(
          channel,
          mode,
          ranging,
          new VolatileCommandParameter(this.start),
          new VolatileCommandParameter(this.stop),
          new VolatileCommandParameter(this.step),
          new VolatileCommandParameter(this.compliance)
        );
      }
      else {
        // Include Pcomp
        return Assemble(
          channel,
          mode,
          ranging,
          new VolatileCommandParameter(this.start),
          new VolatileCommandParameter(this.stop),
          new VolatileCommandParameter(this.step),
          new VolatileCommandParameter(this.compliance),
          new VolatileCommandParameter(this.powerCompliance)
        );
      }
    }

    /// <summary>
    /// Math.Min caps the value at MaxStep first, then Math.Max lifts anything below MinStep,
    /// negatives included.
    /// </summary>
    private static int ClipStep(int value) {
      return Math.Max(MinStep, Math.Min(MaxStep, value));
    }
  }
}
