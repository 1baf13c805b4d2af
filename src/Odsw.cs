using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Math=System.Math;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  #region Odsw

  /// <remarks />
  [XmlRoot("Odsw", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Odsw : AsciiCommand, ICommand, IAsciiCommand, ICloneable
  {
    #region Constructors
    /// <remarks />
    public Odsw()
    {
      channel = Intrinsics.Channel.Null;
      enabled = Switch.Off;
      normal = Switch.On;
      // Delay and width are mutable QualifiedDouble objects owned by this instance; the setters
      // change them in place.
      delay = DelayTraits.CreateValue(DelayTraits.DefaultValue);
      width = WidthTraits.CreateValue(WidthTraits.DefaultValue);
    }

    /// <remarks />
    protected Odsw(Odsw x)
    : base(x)
    {
      channel = x.channel;
      enabled = x.enabled;
      normal = x.normal;
      // Deep copies are required here, because the setters mutate delay and width in place and
      // would otherwise change the source as well.
      delay = (QualifiedDouble)x.delay.Clone();
      width = (QualifiedDouble)x.width.Clone();
    }
    #endregion

    #region properties
    /// <summary>
    /// <para>
    /// <c>Channel</c> is identifier of the channel where the command is
    /// applied. The allowed value is 1 to 8 in integer, however, 501 is for
    /// GNDU. The default value is 0. An error occurs if a value other than 1
    /// to 8 or 501 is specified.
    /// </para>
    /// <para>
    /// You can not set 501 to <c>Channel</c> of ODSW command.
    /// </para>
    /// </summary>
    [XmlIgnore]
    public Channel Channel
    {
      get { return channel; }
      set
      {
        if (value == null)
        {
          // Null is rejected; no fallback channel is substituted.
          throw new ArgumentNullException();
        }
        channel = value;
      }
    }

    /// <remarks />
    public int ChannelCode
    {
      get { return channel.Code; }
      set { channel = Intrinsics.Channel.Decode(value); }
    }

    /// <summary>
    /// <para>
    /// <c>Enabled</c> specifies whether the digital signal during a high speed
    /// spot measurement from normal to pulse output is output or not.
    /// </para>
    /// <para>
    /// For B1513A/B1513B/B1513C, this function is not available and an
    /// error occurs if you specify it.
    /// </para>
    /// <para>
    /// <c>Enabled</c> has 2 allowed values:
    /// </para>
    /// <list type="comma">
    /// <item>
    /// <description>
    /// <c>Switch.On</c>
    /// -- Specifies to output. In this case, <c>Normal</c>,
    /// <c>Delay</c>, and <c>Width</c> are available.
    /// </description>
    /// </item>
    /// <item>
    /// <description>
    /// <c>Switch.Off</c>
    /// -- Specifies not to output. This is the default value.
    /// </description>
    /// </item>
    /// </list>
    /// </summary>
    [XmlIgnore]
    public Switch Enabled
    {
      get { return enabled; }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException();
        }
        // Null is rejected; the OFF default is set only by the constructor.
        enabled = value;
      }
    }

    /// <remarks />
    public int EnabledCode
    {
      get { return enabled.Code; }
      set { enabled = Switch.Decode(value); }
    }

    /// <summary>
    /// <para>
    /// <c>Normal</c> specifies the status of digital signal before and after
    /// the pulse output. The status during the pulse output is reverse. The
    /// default value is <c>Switch.On</c>, which specifies the high level output
    /// before and after the pulse output.
    /// </para>
    /// </summary>
    [XmlIgnore]
    public Switch Normal
    {
      get { return normal; }
      set
      {
        if (value == null)
        {
          throw new ArgumentNullException();
        }
        normal = value;
      }
    }
    /// <remarks />
    public int NormalCode
    {
      get { return normal.Code; }
      set { normal = Switch.Decode(value); }
    }

    /// <summary>
    /// <para>
    /// <c>Delay</c> is a time in seconds from the rising edge of the output signal
    /// to the rising edge of the pulse output. If a larger value than 9.9999999
    /// is specified, 9.9999999 is set. If a smaller value than 0 is specified,
    /// 0 is set.
    /// </para>
    /// <para>
    /// The default value is 0.
    /// </para>
    /// </summary>
    [XmlIgnore]
    public IQualifiedDouble Delay
    {
      get { return (IQualifiedDouble)delay.Clone(); }
      // Writes into the existing object instead of replacing it, so Clone in the copy constructor
      // is what keeps instances apart. Null resets to 0; otherwise clamped to [0, 9.9999999].
      set { delay.Value = (value == null) ? DelayTraits.DefaultValue : Clip(value.Value, DelayTraits.MinValue, DelayTraits.MaxValue); }
    }
    /// <remarks />
    public double DelayValue
    {
      get { return delay.Value; }
      set { delay.Value = Clip(value, DelayTraits.MinValue, DelayTraits.MaxValue); }
    }

    /// <summary>
    /// <para>
    /// <c>Width</c> is a half value pulse width in seconds. If a larger value than
    /// 10 is specified, 10 is set. If a smaller value than 100 ns is specified,
    /// 100 ns is set.
    /// </para>
    /// <para>
    /// The default value is 100 ns.
    /// </para>
    /// </summary>
    [XmlIgnore]
    public IQualifiedDouble Width
    {
      get { return (IQualifiedDouble)width.Clone(); }
      // Null resets to the default of 100 ns; otherwise clamped to [1e-7, 10].
      set { width.Value = (value == null) ? WidthTraits.DefaultValue : Clip(value.Value, WidthTraits.MinValue, WidthTraits.MaxValue); }
    }
    /// <remarks />
    public double WidthValue
    {
      get { return width.Value; }
      set { width.Value = Clip(value, WidthTraits.MinValue, WidthTraits.MaxValue); }
    }
    #endregion

    #region IAsciiCommand
    /// <remarks />
    public Object Clone()
    {
      return new Odsw(this);
    }
    #endregion

    #region Protected
    /// <remarks />
    protected override String Mnemonic
    {
      get { return "ODSW"; }
    }

    /// <remarks />
    protected override String Compose()
    {
      // Normal, delay and width are emitted only when the output is On; when Off the command
      // carries just channel and the switch.
      if (enabled.Equals(Switch.On))
      {
        return Assemble(
          channel, 
          enabled,
          normal, 
          new VolatileCommandParameter(delay),
          new VolatileCommandParameter(width)
          );
      }
      return Assemble(channel, enabled);
    }
    #endregion

    #region private clipping helpers
    private static double Clip(double value, double min, double max)
    {
      return Math.Min(max, Math.Max(min, value));
    }
    #endregion

    #region private Traits

    /// <remarks />
    public class DelayTraits
    {
      #region constants

      /// <remarks />
      public const double MinValue = 0;
      /// <remarks />
      public const double MaxValue = 9.9999999;
      /// <remarks />
      public const double Resolution = 0.00000001;
      /// <remarks />
      public const double DefaultValue = 0;

      #endregion

      /// <remarks />
      public static QualifiedDouble CreateValue(double value)
      {
        // Delay has a fixed 10 ns resolution over the whole range.
        return new QualifiedDouble(value, int.MaxValue, Resolution, new ValidValidityQualifier());
      }
    }

    /// <remarks />
    public class WidthTraits
    {
      #region constants

      /// <remarks />
      public const double MinValue = 0.0000001;
      /// <remarks />
      public const double MaxValue = 10;
      /// <remarks />
      public const double Resolution = 0.00000001;
      /// <remarks />
      public const double DefaultValue = MinValue;

      #endregion

      /// <remarks />
      public static QualifiedDouble CreateValue(double value)
      {
        // Width has the same fixed 10 ns resolution, so the 100 ns minimum is exactly ten steps.
        return new QualifiedDouble(value, int.MaxValue, Resolution,
          new ValidValidityQualifier());
      }
    }

    #endregion

    #region private
    private Channel channel;
    private Switch enabled;
    private Switch normal;
    private QualifiedDouble delay;
    private QualifiedDouble width;
    #endregion
  }

  #endregion
}
