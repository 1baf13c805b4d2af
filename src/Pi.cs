/*
 * Holds the five PI parameters in a fixed order: channel, ranging mode, pulse base, pulse peak and
 * compliance. Channel and ranging are kept as objects and reach XML through their integer codes,
 * while the three doubles are stored exactly as given, with no clipping, and are sent as volatile
 * parameters.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  /// <summary>
  /// PI command.
  /// </summary>
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Pi: AsciiCommand, ICommand {

    /// <summary>
    /// Default Ctor.
    /// </summary>
    public Pi() {
      // The Channel setter rejects null, so Channel.Null stands for the unset channel instead of a
      // null reference.
      this.channel = Channel.Null;
      this.ranging = SmuIsRanging.IsAuto;
      this.pulseBase = 0;
      this.pulsePeak = 0;
      this.compliance = 0;
    }


    protected Pi(Pi x): base(x) {
      this.channel = x.channel;
      this.ranging = x.ranging;
      this.pulseBase = x.pulseBase;
      this.pulsePeak = x.pulsePeak;
      this.compliance = x.compliance;
    }


    [XmlIgnore] public Channel Channel {
      get {
        return this.channel;
      }
      set {
        // Unlike Ranging, a null channel is an error rather than being replaced by a default.
        if(value==null)
          throw new ArgumentNullException();
        this.channel = value;
      }
    }


    /// <summary>
    /// Channel is XmlIgnore, so serialization reads and writes this code; assigning it replaces the
    /// channel with whatever Channel.Decode returns.
    /// </summary>
    public int ChannelCode {
      get {
        return this.channel.Code;
      }
      set {
        this.channel = Channel.Decode(value);
      }
    }


    [XmlIgnore] public SmuIsRanging Ranging {
      get {
        return this.ranging;
      }
      set {
        // Null falls back to auto ranging, so ranging is never null when composed.
        this.ranging = value==null ? SmuIsRanging.IsAuto : value;
      }
    }


    /// <summary>
    /// Serialized form of Ranging, decoded through SmuIsRanging.Decode without the null fallback.
    /// </summary>
    public int RangingCode {
      get {
        return this.ranging.Code;
      }
      set {
        this.ranging = SmuIsRanging.Decode(value);
      }
    }


    /// <summary>
    /// No range check is made, so any double, including NaN, reaches Compose unchanged; the same
    /// holds for PulsePeak and Compliance.
    /// </summary>
    public double PulseBase {
      get {
        return this.pulseBase;
      }
      set {
        this.pulseBase = value;
      }
    }


    public double PulsePeak {
      get {
        return this.pulsePeak;
      }
      set {
        this.pulsePeak = value;
      }
    }


    public double Compliance {
      get {
        return this.compliance;
      }
      set {
        this.compliance = value;
      }
    }


    #region ICloneable
    /// <summary>
    /// Copies all five fields; channel and ranging objects are shared with the source rather than
    /// duplicated.
    /// </summary>
    public new object Clone() {
      return new Pi(this);
    }
    #endregion // ICloneable


    protected override string Mnemonic {
      get { return "PI"; }
    }


    protected override string Compose() {
      // The argument order here sets the field order in the sent command, so reordering changes
      // the text the instrument receives.
      return base.Assemble(this.channel, this.ranging, 
        new VolatileCommandParameter(this.pulseBase),
        new VolatileCommandParameter(this.pulsePeak),
        new VolatileCommandParameter(this.compliance));
    }


    #region Data members
    private Channel channel;
    private SmuIsRanging ranging;
    private double pulseBase;
    private double pulsePeak;
    private double compliance;
    #endregion // Data members
  }
}
