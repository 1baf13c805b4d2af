using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  #region Mv

  /// <remarks />
  [XmlRoot("Mv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Mv : AsciiCommand, ICommand, IAsciiCommand, ICloneable
  {
    #region Constructors
    /// <remarks />
    public Mv()
    {
      channel = Intrinsics.Channel.Null;
      ranging = SmuVsRanging.VsAuto;
      // Step voltages are stored raw with no clamping; range checks are left to the instrument.
      stepBase = 0.0;
      stepPeak = 0.0;
      compliance = DefaultCompliance;
    }

    /// <remarks />
    protected Mv(Mv x)
    : base(x)
    {
      channel = x.channel;
      ranging = x.ranging;
      stepBase = x.stepBase;
      stepPeak = x.stepPeak;
      compliance = x.compliance;
    }
    #endregion

    #region propeties
    /// <summary>
    /// <para>
    /// Identifier of the channel where the command is applied.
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
    /// <c>Ranging</c> specifies voltage ranging type. The default value is
    /// <c>SmuVsRanging.VsAuto</c>.
    /// </para>
    /// </summary>
    [XmlIgnore]
    public SmuVsRanging Ranging
    {
      get { return ranging; }
      set { ranging = (value == null) ? SmuVsRanging.VsAuto : value; }
    }
    /// <remarks />
    public int RangingCode
    {
      get { return ranging.Code; }
      set { ranging = SmuVsRanging.Decode(value); }
    }

    /// <summary>
    /// <para>
    /// <c>StepBase</c> is voltage output of first pulse in volt. The allowed
    /// range is changeable by command ACT. The default value is 0. The
    /// setting value and the actual output value depend on the measurement
    /// ranges and the range indicates channel rating in disabled ALC.
    /// </para>
    /// </summary>
    public double StepBase
    {
      get { return stepBase; }
      set { stepBase = value; }
    }

    /// <summary>
    /// <para>
    /// <c>StepPeak</c> is voltage output of second pulse in volt. The allowed
    /// range is changeable by command ACT. The default value is <c>0</c>.
    /// The setting value and the actual output value depend on the measurement
    /// ranges and the range indicates channel rating in disabled ALC.
    /// </para>
    /// </summary>
    public double StepPeak
    {
      get { return stepPeak; }
      set { stepPeak = value; }
    }

    /// <summary>
    /// <para>
    /// <c>Compliance</c> is compliance to limit the output current or output
    /// power in amperes or Watts. The allowed range is range type dependent see
    /// <c>CommandRange</c>. The default value is
    /// <c>1E-09</c> A.
    /// </para>
    /// </summary>
    public double Compliance
    {
      get { return compliance; }
      // Not clamped; any double, including 0 or negative, is sent as given.
      set { compliance = value; }
    }
    #endregion

    #region IAsciiCommand
    /// <remarks />
    public Object Clone()
    {
      return new Mv(this);
    }
    #endregion

    #region Protected
    /// <remarks />
    protected override String Mnemonic
    {
      get { return "MV"; }
    }

    /// <remarks />
    protected override String Compose()
    {
      // Fixed order: channel, ranging, base, peak, compliance.
      return Assemble(
        channel, 
        ranging,
        new VolatileCommandParameter(stepBase),
        new VolatileCommandParameter(stepPeak),
        new VolatileCommandParameter(compliance)
        );
    }
    #endregion

    #region public const
    /// <remarks />
    public const double DefaultCompliance = 1E-09;
    #endregion

    #region private
    private Channel channel;
    private SmuVsRanging ranging;
    private double stepBase;
    private double stepPeak;
    private double compliance;
    #endregion
  }

  #endregion
}
