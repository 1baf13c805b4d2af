/*
 * Models the XXADJDATA command for a numbered category. The abstract base fixes the mnemonic and
 * leaves the category, cloning and parameters to subclasses. XxAdjData6 handles category 6: a
 * path, a channel, the level, frequency and range that identify a point, and the I, Q, gain and
 * phase values. It can be built from an XxAdjDataQ6 query and its parsed XxAdjDataQ6R reply, so
 * values read back can be sent again.
 */
using System;
using System.Xml.Serialization;
using Extensions = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Extensions;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = Extensions.Namespace)]
  public abstract class XxAdjData : AsciiCommand, ICommand, ICloneable {
    /// <summary>
    /// Each subclass returns its own fixed number, and XxAdjData6 also sends it as the first
    /// parameter.
    /// </summary>
    public abstract int Category { get; }
    public abstract  object Clone();

    protected XxAdjData() { }
    protected XxAdjData(XxAdjData x) : base(x) { }

    protected override string Mnemonic { get { return "XXADJDATA"; } }
  }

  [XmlRoot(Namespace = Extensions.Namespace)]
  public class XxAdjData6 : XxAdjData {
    private const int category = 6;

    private CmuPath path;
    private Channel channel;
    private double level;
    private double frequency;
    private double zmRange;
    private double iComponent;
    private double qComponent;
    private double gain;
    private double phase;

    /// <summary>
    /// All numeric fields start as NaN rather than 0.0. The path defaults to the cable user
    /// extension and the channel to Channel.Null.
    /// </summary>
    public XxAdjData6() {
      this.path = CmuPath.CableUserExtension;
      this.channel = Channel.Null;
      this.level = Double.NaN;
      this.frequency = Double.NaN;
      this.zmRange = Double.NaN;
      this.iComponent = Double.NaN;
      this.qComponent = Double.NaN;
      this.gain = Double.NaN;
      this.phase = Double.NaN;
    }

    /// <summary>
    /// Takes the identifying settings from the query and the measured values from its reply; if
    /// either argument is null, it throws before any field is set. The query's path is copied
    /// directly, so the Path setter's type check does not run.
    /// </summary>
    public XxAdjData6(XxAdjDataQ6 query, XxAdjDataQ6R response) {
      if(query == null || response == null) {
        throw new ArgumentNullException();
      }
      this.path = query.Path;
      this.channel = query.Channel;
      this.level = query.Level;
      this.frequency = query.Frequency;
      this.zmRange = query.ZmRange;
      this.iComponent = response.IComponent;
      this.qComponent = response.QComponent;
      this.gain = response.Gain;
      this.phase = response.Phase;
    }

    protected XxAdjData6(XxAdjData6 x) : base(x) {
      this.path = x.path;
      this.channel = x.channel;
      this.level = x.level;
      this.frequency = x.frequency;
      this.zmRange = x.zmRange;
      this.iComponent = x.iComponent;
      this.qComponent = x.qComponent;
      this.gain = x.gain;
      this.phase = x.phase;
    }

    public override int Category { get { return XxAdjData6.category; } }

    [XmlIgnore]
    public CmuPath Path {
      get { return this.path; }
      // Only a 4TP path or the cable user extension is taken; an SCUU path throws.
      set { 
        if((value is CmuPath4TP) || (value is CmuCableUserExtension)) {
          this.path = value;
        }
        else {
          throw new ArgumentException();
        }
      }
    }

    /// <summary>
    /// This is the serialized form of Path. Unlike the Path setter, it stores whatever
    /// CmuPath.Decode returns, without the 4TP or cable-extension check.
    /// </summary>
    public int PathCode {
      get { return this.path.Code; }
      set { this.path = CmuPath.Decode(value); }
    }

    [XmlIgnore]
    public Channel Channel {
      get { return this.channel; }
      set { if(value == null) throw new ArgumentNullException(); this.channel = value; }
    }

    public int ChannelCode {
      get { return this.channel.Code; }
      set { this.channel = Channel.Decode(value); }
    }

    public double Level {
      get { return this.level; }
      set { this.level = value; }
    }

    public double Frequency {
      get { return this.frequency; }
      set { this.frequency = value; }
    }

    public double ZmRange {
      get { return this.zmRange; }
      set { this.zmRange = value; }
    }

    public double IComponent {
      get { return this.iComponent; }
      set { this.iComponent = value; }
    }

    public double QComponent {
      get { return this.qComponent; }
      set { this.qComponent = value; }
    }

    public double Gain {
      get { return this.gain; }
      set { this.gain = value; }
    }

    public double Phase {
      get { return this.phase; }
      set { this.phase = value; }
    }    

    public override object Clone() { return new XxAdjData6(this); }

    /// <summary>
    /// Category 6 comes first, then path and channel. Level, frequency and range follow in the
    /// order XxAdjDataQ6 sends them, then I, Q, gain and phase in the order XxAdjDataQ6R reads
    /// them.
    /// </summary>
    protected override string Compose() {
      return Assemble(
        new VolatileCommandParameter(category),
        path, channel,
        new VolatileCommandParameter(level),
        new VolatileCommandParameter(frequency),
        new VolatileCommandParameter(zmRange),
        new VolatileCommandParameter(iComponent),
        new VolatileCommandParameter(qComponent),
        new VolatileCommandParameter(gain),
        new VolatileCommandParameter(phase)
      );
    }
  }
}
