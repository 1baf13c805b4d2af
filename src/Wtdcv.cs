/*
 * Models the WTDCV command, which carries five time parameters: a hold time, a delay time and
 * three step delays. Each is stored in a QualifiedDouble and exposed twice: as an IQualifiedDouble
 * for code, and as a plain double that XmlSerializer handles because the IQualifiedDouble
 * properties are marked XmlIgnore. Both setters of a pair check the inclusive range from the
 * matching Traits class through Verify. The getters and Compose read the same stored field.
 */
using System;
using System.Xml.Serialization;
using Extensions = Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Extensions;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = Extensions.Namespace)]
  public class Wtdcv : AsciiCommand, ICommand, ICloneable {
    /// <summary>
    /// The Traits classes hold three things: the inclusive bounds read by Verify, the resolution
    /// handed to each QualifiedDouble, and DefaultValue, which a null assignment to the
    /// IQualifiedDouble property stores.
    /// </summary>
    public class HoldTimeTraits {
      public const double MinValue = 0.0;
      public const double MaxValue = 655.35;
      public const double Resolution = 0.01;
      public const double DefaultValue = MinValue;
    }

    public class DelayTimeTraits {
      public const double MinValue = 0.0;
      public const double MaxValue = 655.35;
      public const double Resolution = 0.0001;
      public const double DefaultValue = MinValue;
    }

    /// <summary>
    /// Step delay time is the only value capped at 1.0, so 2.0, which DelayTime accepts, throws
    /// here.
    /// </summary>
    public class StepDelayTimeTraits {
      public const double MinValue = 0.0;
      public const double MaxValue = 1.0;
      public const double Resolution = 0.0001;
      public const double DefaultValue = MinValue;
    }

    public class StepOutputDelayTimeTraits {
      public const double MinValue = 0.0;
      public const double MaxValue = 655.35;
      public const double Resolution = 0.0001;
      public const double DefaultValue = MinValue;
    }

    /// <summary>
    /// The upper bound here is a tenth of the other long ranges: 70.0 is accepted by
    /// StepOutputDelayTime but throws here.
    /// </summary>
    public class StepMeasurementDelayTimeTraits {
      public const double MinValue = 0.0;
      public const double MaxValue = 65.535;
      public const double Resolution = 0.0001;
      public const double DefaultValue = MinValue;
    }

    /// <summary>
    /// These instances are created once per command and never replaced. Setters only change their
    /// Value, and Compose wraps the same instances.
    /// </summary>
    private QualifiedDouble holdTime;
    private QualifiedDouble delayTime;
    private QualifiedDouble stepDelayTime;
    private QualifiedDouble stepOutputDelayTime;
    private QualifiedDouble stepMeasurementDelayTime;

    /// <summary>
    /// Each QualifiedDouble gets the Resolution of its Traits class;
    /// the range checks are done by Verify in the setters, not by these bounds.
    /// </summary>
    public Wtdcv() {
      holdTime = new QualifiedDouble(0.0, int.MaxValue, HoldTimeTraits.Resolution, new ValidValidityQualifier());
      delayTime = new QualifiedDouble(0.0, int.MaxValue, DelayTimeTraits.Resolution, new ValidValidityQualifier());
      stepDelayTime = new QualifiedDouble(0.0, int.MaxValue, StepDelayTimeTraits.Resolution, new ValidValidityQualifier());
      stepOutputDelayTime = new QualifiedDouble(0.0, int.MaxValue, StepOutputDelayTimeTraits.Resolution, new ValidValidityQualifier());
      stepMeasurementDelayTime = new QualifiedDouble(0.0, int.MaxValue, StepMeasurementDelayTimeTraits.Resolution, new ValidValidityQualifier());
    }

    /// <summary>
    /// Each field gets its own clone instead of the source's reference, since the setters change
    /// the Value of the stored instance in place.
    /// </summary>
    protected Wtdcv(Wtdcv x) : base(x) {
      holdTime = (QualifiedDouble)x.holdTime.Clone();
      delayTime = (QualifiedDouble)x.delayTime.Clone();
      stepDelayTime = (QualifiedDouble)x.stepDelayTime.Clone();
      stepOutputDelayTime = (QualifiedDouble)x.stepOutputDelayTime.Clone();
      stepMeasurementDelayTime = (QualifiedDouble)x.stepMeasurementDelayTime.Clone();
    }

    /// <summary>
    /// The getter hands out a clone rather than the stored instance, so changes must go through
    /// this setter. A null assignment stores DefaultValue (0.0) without a check. Otherwise
    /// value.Value is range-checked: 655.36 throws ArgumentOutOfRangeException and keeps the old
    /// value, while 655.35 is stored.
    /// </summary>
    [XmlIgnore]
    public IQualifiedDouble HoldTime {
      get { return (IQualifiedDouble)holdTime.Clone(); }
      set { holdTime.Value = (value == null) ? HoldTimeTraits.DefaultValue : Verify(value.Value, HoldTimeTraits.MinValue, HoldTimeTraits.MaxValue); }
    }

    /// <summary>
    /// This is a plain double view of the same field. XmlSerializer writes and reads this property,
    /// so deserialized values pass through the same Verify check.
    /// </summary>
    public double HoldTimeValue {
      get { return this.holdTime.Value; }
      set { this.holdTime.Value = Verify(value, HoldTimeTraits.MinValue, HoldTimeTraits.MaxValue); }
    }


    [XmlIgnore]
    public IQualifiedDouble DelayTime {
      get { return (IQualifiedDouble)delayTime.Clone(); }
      set { delayTime.Value = (value == null) ? DelayTimeTraits.DefaultValue : Verify(value.Value, DelayTimeTraits.MinValue, DelayTimeTraits.MaxValue); }
    }

    public double DelayTimeValue {
      get { return this.delayTime.Value; }
      set { this.delayTime.Value = Verify(value, DelayTimeTraits.MinValue, DelayTimeTraits.MaxValue); }
    }

    [XmlIgnore]
    public IQualifiedDouble StepDelayTime {
      get { return (IQualifiedDouble)stepDelayTime.Clone(); }
      set { stepDelayTime.Value = (value == null) ? StepDelayTimeTraits.DefaultValue : Verify(value.Value, StepDelayTimeTraits.MinValue, StepDelayTimeTraits.MaxValue); }
    }

    public double StepDelayTimeValue {
      get { return this.stepDelayTime.Value; }
      set { this.stepDelayTime.Value = Verify(value, StepDelayTimeTraits.MinValue, StepDelayTimeTraits.MaxValue); }
    }

    [XmlIgnore]
    public IQualifiedDouble StepOutputDelayTime {
      get { return (IQualifiedDouble)stepOutputDelayTime.Clone(); }
      set { stepOutputDelayTime.Value = (value == null) ? StepOutputDelayTimeTraits.DefaultValue : Verify(value.Value, StepOutputDelayTimeTraits.MinValue, StepOutputDelayTimeTraits.MaxValue); }
    }

    public double StepOutputDelayTimeValue {
      get { return this.stepOutputDelayTime.Value; }
      set { this.stepOutputDelayTime.Value = Verify(value, StepOutputDelayTimeTraits.MinValue, StepOutputDelayTimeTraits.MaxValue); }
    }

    [XmlIgnore]
    public IQualifiedDouble StepMeasurementDelayTime {
      get { return (IQualifiedDouble)stepMeasurementDelayTime.Clone(); }
      set { stepMeasurementDelayTime.Value = (value == null) ? StepMeasurementDelayTimeTraits.DefaultValue : Verify(value.Value, StepMeasurementDelayTimeTraits.MinValue, StepMeasurementDelayTimeTraits.MaxValue); }
    }

    public double StepMeasurementDelayTimeValue {
      get { return this.stepMeasurementDelayTime.Value; }
      set { this.stepMeasurementDelayTime.Value = Verify(value, StepMeasurementDelayTimeTraits.MinValue, StepMeasurementDelayTimeTraits.MaxValue); }
    }

    protected override string Mnemonic { get { return "WTDCV"; } }

    public object Clone() { return new Wtdcv(this); }

    /// <summary>
    /// Passes the stored fields themselves, not copies, to Assemble in a fixed order: hold, delay,
    /// step delay, step output delay, step measurement delay. Reordering them changes the parameter
    /// positions in the composed command.
    /// </summary>
    protected override string Compose() {
      return Assemble(
        new VolatileCommandParameter(this.holdTime),
        new VolatileCommandParameter(this.delayTime),
        new VolatileCommandParameter(this.stepDelayTime),
        new VolatileCommandParameter(this.stepOutputDelayTime),
        new VolatileCommandParameter(this.stepMeasurementDelayTime)
      );
    }

    /// <summary>
    /// Bounds are inclusive, so min and max themselves pass. The value comes back unchanged, with
    /// no rounding to the Traits resolution; for example, 0.00005 passes for DelayTime.
    /// </summary>
    private static double Verify(double value, double min, double max) {
      if(value < min || max < value) throw new ArgumentOutOfRangeException();
      return value;
    }
  }
}
