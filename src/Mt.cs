using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.ServiceInterface;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Math = System.Math;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  #region Mt

  /// <remarks />
  [XmlRoot("Mt", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Mt : AsciiCommand, ICommand, IAsciiCommand, ICloneable
  {
    #region Constructors
    /// <remarks />
    public Mt()
    {
      // Each time is built through its traits, so it carries the resolution table used when it is
      // formatted.
      biasHoldTime = CreateBiasHoldTime(BiasHoldTimeTraits.DefaultValue);
      interval = CreateInterval(IntervalTraits.DefaultValue);
      count = CountTraits.DefaultValue;
      baseHoldTime = CreateBaseHoldTime(BaseHoldTimeTraits.DefaultValue);
    }

    /// <remarks />
    protected Mt(Mt x)
    : base(x)
    {
      biasHoldTime = (ResolutionRangingQualifiedDouble) x.biasHoldTime.Clone();
      interval = (ResolutionRangingQualifiedDouble) x.interval.Clone();
      count = x.count;
      // QualifiedDouble is cast to QualifiedDoubleBase for Clone, unlike the ranging fields, which
      // clone directly.
      baseHoldTime = (QualifiedDouble)x.baseHoldTime.Clone();
    }
    #endregion

    #region properties
    /// <summary>
    /// <para>
    /// <c>BiasHoldTime</c> is the sweep start bias holding time in seconds
    /// relative to the first trigger from the output interface.
    /// The allowed range is changeable by command ACT.
    /// </para>
    /// <para>
    /// If the specified parameter value is larger than the maximum allowed value
    /// defined in <c>BiasHoldTimeTraits</c>, 655.35 is used for the setting.
    /// If it is larger than the upper limit of the fine range
    /// defined in <c>BiasHoldTimeTraits</c>, it is rounded to
    /// a multiple of 0.01 s. If it is smaller than the minimum allowed value
    /// defined in <c>BiasHoldTimeTraits</c>, -0.09 is used for the setting. If it is less
    /// than the upper limit of the fine range defined in
    /// <c>BiasHoldTimeTraits</c>, it is rounded to a multiple of 0.0001 s.
    /// </para>
    /// <note type="note">
    /// <para>
    /// For Measurement Oriented Mode, and for Condition Oriented Mode with
    /// Direct Measurement Endpoint, the GNDU is the only module that can support a
    /// hold time of -0.09 seconds. All other modules have minimum hold times of
    /// zero.
    /// </para>
    /// </note>
    /// </summary>
    [XmlIgnore]
    public IQualifiedDouble BiasHoldTime
    {
      // Hands back a clone so callers cannot change the stored value behind the clamp.
      get { return (IQualifiedDouble) biasHoldTime.Clone(); }
      // Null resets to the default of 0; otherwise clamped to [-0.09, 655.35]. Example: 700
      // becomes 655.35 and -1 becomes -0.09.
      set { biasHoldTime = CreateBiasHoldTime((value == null) ? BiasHoldTimeTraits.DefaultValue : Clip(value.Value, BiasHoldTimeTraits.MinValue, BiasHoldTimeTraits.MaxValue)); }
    }
    /// <remarks />    
    public double BiasHoldTimeValue
    {
      get { return biasHoldTime.Value; }
      set { biasHoldTime = CreateBiasHoldTime(Clip(value, BiasHoldTimeTraits.MinValue, BiasHoldTimeTraits.MaxValue)); }
    }

    /// <summary>
    /// <para>
    /// <c>Interval</c> is the sweep/sampling interval in seconds. The allowed
    /// range is changeable by command ACT.
    /// </para>
    /// <para>
    /// If the specified parameter value is larger than the maximum allowed value
    /// defined in <c>IntervalTraits</c>, 65.535 is used for the setting. If it
    /// is larger than the upper limit of the fine range defined in
    /// <c>IntervalTraits</c>, it is rounded to a multiple of 0.001 s. If it is
    /// smaller than the minimum allowed value defined in <c>IntervalTraits</c>,
    /// 0.0001 is used for the setting. If it is smaller than the upper limit of
    /// the fine range defined in <c>IntervalTraits</c>, it is rounded to a
    /// multiple of 0.00001 s.
    /// </para>
    /// </summary>
    [XmlIgnore]
    public IQualifiedDouble Interval
    {
      get { return (IQualifiedDouble) interval.Clone(); }
      // Null resets to 0.002; otherwise clamped to [0.0001, 65.535].
      set { interval = CreateInterval((value == null) ? IntervalTraits.DefaultValue : Clip(value.Value, IntervalTraits.MinValue, IntervalTraits.MaxValue)); }
    }
    /// <remarks />    
    public double IntervalValue
    {
      get { return interval.Value; }
      set { interval = CreateInterval(Clip(value, IntervalTraits.MinValue, IntervalTraits.MaxValue)); }
    }

    /// <summary>
    /// <para>
    /// <c>Count</c> is the sweep points or total sampling count. If the value
    /// larger than 100001 is specified, 100001 is used for the setting. If the
    /// value smaller than 1 is specified, 1 is used for the setting.
    /// </para>
    /// <para>The default value is 1.</para>
    /// </summary>
    public int Count
    {
      get { return this.count; }
      // Clamped to [1, 100001]: 0 becomes 1 and 200000 becomes 100001.
      set { this.count = Clip(value, CountTraits.MinValue, CountTraits.MaxValue); }
    }

    /// <summary>
    /// <para>
    /// <c>BaseHoldTime</c> is the pulsed sweep/pulsed sampling base-holding time in
    /// seconds. If the value larger than 655.35 is specified, 655.35 is used for
    /// the setting. If the value smaller than 0 is specified, 0 is used for the
    /// setting.
    /// </para>
    /// <para>The default value is 0.</para>
    /// </summary>
    [XmlIgnore]
    public IQualifiedDouble BaseHoldTime
    {
      get { return (IQualifiedDouble)baseHoldTime.Clone(); }
      // Clamped to [0, 655.35]; resolution is a flat 0.01 with no fine range.
      set { baseHoldTime = CreateBaseHoldTime((value == null) ? BaseHoldTimeTraits.DefaultValue : Clip(value.Value, BaseHoldTimeTraits.MinValue, BaseHoldTimeTraits.MaxValue)); }
    }
    /// <remarks />    
    public double BaseHoldTimeValue
    {
      get { return baseHoldTime.Value; }
      set { baseHoldTime = CreateBaseHoldTime(Clip(value, BaseHoldTimeTraits.MinValue, BaseHoldTimeTraits.MaxValue)); }
    }
    #endregion

    #region IAsciiCommand
    /// <remarks />
    public Object Clone()
    {
      return new Mt(this);
    }
    #endregion

    #region relaxing
    /// <remarks />
    public IQualifiedDouble RelaxInterval(int monitorCount)
    {
      // A negative monitor count is treated as 1. The relaxed interval is clamped again, so it
      // never exceeds 65.535.
      interval = CreateInterval(Clip(
        RelaxInterval(interval.Value, (monitorCount < 0) ? 1 : monitorCount),
        IntervalTraits.MinValue, IntervalTraits.MaxValue));
      return (IQualifiedDouble) interval.Clone();
    }
    #endregion

    #region Protected
    /// <remarks />
    protected override String Mnemonic
    {
      get { return "MT"; }
    }

    /// <remarks />
    protected override String Compose()
    {
      // Order on the wire is bias hold, interval, count, base hold.
      return Assemble(
        new VolatileCommandParameter(biasHoldTime),
        new VolatileCommandParameter(interval),
        new VolatileCommandParameter(count),
        new VolatileCommandParameter(baseHoldTime));
    }
    #endregion

    #region private ClipHelpers
    private static double Clip(double value, double min, double max)
    {
      // Max before Min: with min at most max, the result always lies in [min, max].
      return Math.Min(max, Math.Max(min, value));
    }

    private static int Clip(int value, int min, int max)
    {
      return Math.Min(max, Math.Max(min, value));
    }
    #endregion

    #region private factories
    private static ResolutionRangingQualifiedDouble CreateInterval(double value)
    {
      return IntervalTraits.CreateValue(value);
    }

    private static ResolutionRangingQualifiedDouble CreateBiasHoldTime(double value)
    {
      return BiasHoldTimeTraits.CreateValue(value);
    }

    private static QualifiedDouble CreateBaseHoldTime(double value)
    {
      return BaseHoldTimeTraits.CreateValue(value);
    }

    private static double RelaxInterval(double value, int monitorCount)
    {
      // The floor grows 20 us per channel beyond the first. For 5 channels: 0.0001 + 0.00002*4 =
      // 0.00018 s.
      double minInterval = IntervalTraits.MinFineValue + IntervalTraits.FineRelaxPerChannel * (monitorCount - 1);
      // Only raises the interval; values already at or above the floor pass unchanged.
      return (value < minInterval) ? minInterval : value;
    }
    #endregion

    #region private Traits
    /// <remarks />
    public class BiasHoldTimeTraits
    {
      #region constants

      /// <remarks />
      public const double MinFineValue = -0.09;
      /// <remarks />
      public const double MaxFineValue = -0.0001;
      /// <remarks />
      public const double MinCoarseValue = 0.0;
      /// <remarks />
      public const double MaxCoarseValue = 655.35;

      /// <remarks />
      public const double MinValue = MinFineValue;
      /// <remarks />
      public const double MaxValue = MaxCoarseValue;
      /// <remarks />
      public const double FineResolution = 0.0001;
      /// <remarks />
      public const double CoarseResolution = 0.01;
      /// <remarks />
      public const double DefaultValue = 0;

      #endregion

      #region private resolutions
      /// <summary>
      /// Values up to -0.0001 use 0.0001 s steps; values up to 655.35 use 0.01 s steps.
      /// </summary>
      private static readonly ResolutionTable resolutions = new ResolutionTable(new double[][] {
        new double[] { MaxFineValue, FineResolution },
        new double[] { MaxCoarseValue, CoarseResolution } });

      /// <remarks />
      public static ResolutionRangingQualifiedDouble CreateValue(double value)
      {
        return new ResolutionRangingQualifiedDouble(resolutions, value);
      }
      #endregion
    }

    /// <remarks />
    public class IntervalTraits
    {
      #region constants

      /// <remarks />
      public const double MinFineValue = 0.0001;
      /// <remarks />
      public const double FineRelaxPerChannel = 0.00002;
      /// <remarks />
      public const double MaxFineValue = 0.00199;
      /// <remarks />
      public const double MinCoarseValue = 0.002;
      /// <remarks />
      public const double MaxCoarseValue = 65.535;

      /// <remarks />
      public const double MinValue = MinFineValue;
      /// <remarks />
      public const double MaxValue = MaxCoarseValue;
      /// <remarks />
      public const double FineResolution = 0.00001;
      /// <remarks />
      public const double CoarseResolution = 0.001;
      /// <remarks />
      public const double DefaultValue = 0.002;

      #endregion

      #region private resolutions
      /// <summary>
      /// Values up to 0.00199 use 10 us steps; values up to 65.535 use 1 ms steps. The default of
      /// 0.002 falls in the coarse range.
      /// </summary>
      private static readonly ResolutionTable resolutions = new ResolutionTable(new double[][] {
        new double[] { MaxFineValue, FineResolution },
        new double[] { MaxCoarseValue, CoarseResolution } });

      /// <remarks />
      public static ResolutionRangingQualifiedDouble CreateValue(double value)
      {
        return new ResolutionRangingQualifiedDouble(resolutions, value);
      }
      #endregion
    }

    /// <remarks />
    public class CountTraits
    {
      #region constants

      /// <remarks />
      public const int MinValue = 1;
      /// <remarks />
      public const int MaxValue = 100001;
      /// <remarks />
      public const int DefaultValue = MinValue;

      #endregion
    }

    /// <remarks />
    public class BaseHoldTimeTraits
    {
      #region constants

      /// <remarks />
      public const double MinValue = 0;
      /// <remarks />
      public const double MaxValue = 655.35;
      /// <remarks />
      public const double Resolution = 0.01;
      /// <remarks />
      public const double DefaultValue = 0;

      #endregion

      #region public
      /// <remarks />
      public static QualifiedDouble CreateValue(double value)
      {
        // A single fixed 0.01 resolution applies over the whole range.
        return new QualifiedDouble(value, int.MaxValue, Resolution, new ValidValidityQualifier());
      }
      #endregion
    }
    #endregion

    #region private
    private ResolutionRangingQualifiedDouble biasHoldTime;
    private ResolutionRangingQualifiedDouble interval;
    private int count;
    private QualifiedDouble baseHoldTime;
    #endregion
  }

  #endregion
}
