/*
 * Models the XXADJDATA? query for a numbered category and parses its reply. XxAdjDataQ6 sends
 * category 6 with a path, channel, level, frequency and range, and XxAdjDataQ6R turns the
 * four-field reply into I, Q, gain and phase values. A query and its parsed reply together feed
 * the XxAdjData6 constructor.
 */
using System;
using System.Globalization;
using System.Xml.Serialization;
using Extensions = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Extensions;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = Extensions.Namespace)]
  public abstract class XxAdjDataQ : AsciiCommand, ICommand, ICloneable {
    public abstract int Category { get; }
    public abstract object Clone();

    protected XxAdjDataQ() { }
    protected XxAdjDataQ(XxAdjDataQ x) : base(x) { }

    protected override string Mnemonic { get { return "XXADJDATA?"; } }
  }

  [XmlRoot(Namespace = Extensions.Namespace)]
  public class XxAdjDataQ6 : XxAdjDataQ {
    private const int category = 6;
    private CmuPath path;
    private Channel channel;
    private double level;
    private double frequency;
    private double zmRange;

    /// <summary>
    /// Chains to the full constructor with Channel.Null and NaN for every numeric value.
    /// </summary>
    public XxAdjDataQ6() : this(Channel.Null, Double.NaN, Double.NaN, Double.NaN) { }

    /// <summary>
    /// The channel must not be null. The path is not a parameter and always starts as the cable
    /// user extension, so any other path needs the Path or PathCode setter afterwards.
    /// </summary>
    public XxAdjDataQ6(Channel channel, double level, double frequency, double zmRange) {
      if(channel == null) {
        throw new ArgumentNullException();
      }
      this.path = CmuPath.CableUserExtension;
      this.channel = channel;
      this.level = level;
      this.frequency = frequency;
      this.zmRange = zmRange;
    }

    protected XxAdjDataQ6(XxAdjDataQ6 x) : base(x) {
      this.path = x.path;
      this.channel = x.channel;
      this.level = x.level;
      this.frequency = x.frequency;
      this.zmRange = x.zmRange;
    }

    public override int Category { get { return XxAdjDataQ6.category; } }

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
    /// Unlike Path, this setter stores the decoded path without the type check.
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

    public override object Clone() { return new XxAdjDataQ6(this); }

    /// <summary>
    /// Category 6 comes first, then path, channel, level, frequency and range; XxAdjData6 repeats
    /// this prefix before its four adjustment values.
    /// </summary>
    protected override string Compose() {
      return Assemble(
        new VolatileCommandParameter(category),
        path, channel,
        new VolatileCommandParameter(level),
        new VolatileCommandParameter(frequency),
        new VolatileCommandParameter(zmRange)
      );
    }
  }

  public class XxAdjDataQ6R : AsciiQueryResponse {
    #region Inner class
    /// <summary>
    /// These are the positions of each value in the split reply; Count is the exact number of
    /// fields required.
    /// </summary>
    public class Fields {
      public const int IComponent = 0;
      public const int QComponent = 1;
      public const int Gain = 2;
      public const int Phase = 3;
      public const int Count = 4;
    }
    #endregion

    private readonly double iComponent;
    private readonly double qComponent;
    private readonly double gain;
    private readonly double phase;

    public static XxAdjDataQ6R Parse(string[] response) { return new XxAdjDataQ6R(response); }

    /// <summary>
    /// The reply must have exactly four fields, so three or five throw before any parsing. Parsing
    /// uses the invariant culture, so "1.5E-3" reads as 0.0015 whatever the local settings, and a
    /// bad field such as "abc" is rewrapped as an ArgumentException. For example, {"0.1", "-0.2",
    /// "1.0", "45"} gives IComponent 0.1, QComponent -0.2, Gain 1.0 and Phase 45.
    /// </summary>
    private XxAdjDataQ6R(string[] response) {
      if(response == null) {
        throw new ArgumentNullException();
      }
      if(response.Length != XxAdjDataQ6R.Fields.Count) {
        throw new ArgumentException("Invalid query response.");
      }
      try {
        this.iComponent = double.Parse(response[Fields.IComponent], CultureInfo.InvariantCulture);
        this.qComponent = double.Parse(response[Fields.QComponent], CultureInfo.InvariantCulture);
        this.gain = double.Parse(response[Fields.Gain], CultureInfo.InvariantCulture);
        this.phase = double.Parse(response[Fields.Phase], CultureInfo.InvariantCulture);
      }
      catch(Exception x) {
        throw new ArgumentException("Invalid query response.", x);
      }
    }

    public double IComponent {
      get { return this.iComponent; }
    }

    public double QComponent {
      get { return this.qComponent; }
    }

    public double Gain {
      get { return this.gain; }
    }

    public double Phase {
      get { return this.phase; }
    }
  }
}
