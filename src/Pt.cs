/*
 * PT command that sends four timing values in a fixed order: hold time, duration, period and
 * trigger delay. The first three are qualified doubles whose limits and defaults come from a
 * SmuPulseTimingTraits object; Conform swaps in new traits and rebuilds those three from their
 * current values. A period of 0 is kept unclipped as an auto-period marker, and the
 * IQualifiedDouble getters return clones, not the stored objects.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  /// <summary>
  /// PT command.
  /// </summary>
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Pt: AsciiCommand, ICommand {

    /// <summary>
    /// The same 0 and 2 bounds appear as literals in TriggerDelayTimeValue and are not read from
    /// these constants.
    /// </summary>
    public class TriggerDelayTimeTraits {
      public const double MinValue = 0 /* (s) */;
      public const double MaxValue = 2 /* (s) */;
      public const double Resolution = 1e-4 /* s */;
      public const double DefaultValue = 0 /* s */;
    }


    public Pt() {
      // SmuPulseTimingTraits.Null supplies the limits until Conform is called, so values set
      // before then are clipped against its ranges.
      this.traits = SmuPulseTimingTraits.Null;
      this.holdTime = this.traits.CreateDefaultHoldTime();
      this.duration = this.traits.CreateDefaultDuration();
      this.period = this.traits.CreateDefaultPeriod();
      // Unlike the other three, the trigger delay is created directly rather than from traits, and
      // Conform leaves it untouched.
      this.triggerDelayTime = new QualifiedDouble(0, int.MaxValue, 1e-4, new ValidValidityQualifier());
    }


    protected Pt(Pt x): base(x) {
      this.traits = x.traits;
      // Each value object is cloned so the copy and the source do not share the same
      // IQualifiedDouble instances.
      this.holdTime = Clone(x.holdTime);
      this.duration = Clone(x.duration);
      this.period = Clone(x.period);
      this.triggerDelayTime = Clone(x.triggerDelayTime);
    }


    [XmlIgnore] public IQualifiedDouble HoldTime {
      get {
        return Clone(this.holdTime);
      }
      set {
        // Only the numeric value is written into the existing object, keeping its qualifier; null
        // restores the traits' default hold time.
        this.holdTime.Value = value==null ? this.traits.HoldTime.DefaultValue : Clip(value.Value, this.traits.HoldTime.MinValue, this.traits.HoldTime.MaxValue);
      }
    }


    public double HoldTimeValue {
      get {
        return this.holdTime.Value;
      }
      set {
        // Setting a value here skips the null default, and clipping uses the traits current at
        // that moment, so values deserialized before Conform are limited by the Null traits.
        this.holdTime.Value = Clip(value, this.traits.HoldTime.MinValue, this.traits.HoldTime.MaxValue);
      }
    }


    [XmlIgnore] public IQualifiedDouble Duration {
      get {
        return Clone(this.duration);
      }
      set {
        // Same pattern as HoldTime: null gives the traits' default, anything else is clamped to
        // the traits' duration range.
        this.duration.Value = value==null ? this.traits.Duration.DefaultValue : Clip(value.Value, this.traits.Duration.MinValue, this.traits.Duration.MaxValue);
      }
    }


    public double DurationValue {
      get {
        return this.duration.Value;
      }
      set {
        this.duration.Value = Clip(value, this.traits.Duration.MinValue, this.traits.Duration.MaxValue);
      }
    }


    [XmlIgnore] public IQualifiedDouble Period {
      get {
        // A stored 0 means auto period, so the getter returns a new auto-period object from the
        // traits instead of a clone of the stored 0.
        return this.period.Value==0 ? this.traits.Period.CreateAutoPeriod() : Clone(this.period);
      }
      set {
        SetPeriod(value);
      }
    }


    public double PeriodValue {
      get {
        return this.period.Value;
      }
      set {
        // 0 passes through unclipped even when it lies below Period.MinValue, keeping the
        // auto-period marker.
        this.period.Value = value==0 ? 0 : Clip(value, this.traits.Period.MinValue, this.traits.Period.MaxValue);
      }
    }


    [XmlIgnore] public IQualifiedDouble TriggerDelayTime {
      get {
        return Clone(this.triggerDelayTime);
      }
      set {
        // Clamped against the current duration rather than the fixed 0–2 range used by
        // TriggerDelayTimeValue; with a duration of 0.5, a value of 1.2 becomes 0.5, and null
        // gives 0.
        this.triggerDelayTime.Value = value==null ? 0 : Clip(value.Value, 0, this.duration.Value);
      }
    }


    public double TriggerDelayTimeValue {
      get {
        return this.triggerDelayTime.Value;
      }
      set {
        // Example: 3 becomes 2 and -1 becomes 0; the duration is not consulted here.
        this.triggerDelayTime.Value = Clip(value, 0, 2);
      }
    }


    public new object Clone() {
      return new Pt(this);
    }


    /// <summary>
    /// Returns this for chaining; null gives the Null traits. Each value is read before its field
    /// is replaced, and clamping to the new limits is left to the traits' Qualify methods.
    /// </summary>
    public Pt Conform(SmuPulseTimingTraits traits) {
      this.traits = traits==null ? SmuPulseTimingTraits.Null : traits;
      this.holdTime = this.traits.QualifyHoldTime(this.holdTime.Value);
      this.duration = this.traits.QualifyDuration(this.duration.Value);
      this.period = this.traits.QualifyPeriod(this.period.Value);
      return this;
    }


    protected override string Mnemonic {
      get { return "PT"; }
    }


    protected override string Compose() {
      // The trigger delay goes through the TriggerDelayTime property, so a clone is sent, while
      // the other three values pass their stored objects directly.
      return base.Assemble(new VolatileCommandParameter(this.holdTime), new VolatileCommandParameter(this.duration), new VolatileCommandParameter(this.period), 
        new VolatileCommandParameter(this.TriggerDelayTime));
    }


    private void SetPeriod(IQualifiedDouble value) {
      // There are three cases: null restores the traits' default period, 0 keeps auto period, and
      // any other value is clamped to the traits' range.
      if(value==null)
        this.period.Value = this.traits.Period.DefaultValue;
      else
        if(value.Value==0)
          this.period.Value = 0;
        else
          this.period.Value = Clip(value.Value, this.traits.Period.MinValue, this.traits.Period.MaxValue);
    }


    #region Auxiliary
    private static double Clip(double value, double min, double max) {
      // Math.Min is applied last, so if min exceeded max the result would be max; Clip(3, 0, 2)
      // gives 2.
      return Math.Min(max, Math.Max(min, value));
    }


    private static IQualifiedDouble Clone(IQualifiedDouble x) {
      // Assumes every IQualifiedDouble used here also implements ICloneable; otherwise the cast
      // throws InvalidCastException.
      return (IQualifiedDouble)((ICloneable)x).Clone();
    }
    #endregion // Auxiliary


    private SmuPulseTimingTraits traits;
    private IQualifiedDouble holdTime;
    private IQualifiedDouble duration;
    private IQualifiedDouble period;
    private IQualifiedDouble triggerDelayTime;
  }
}
