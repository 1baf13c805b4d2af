using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  #region Msc

  /// <remarks />
  [XmlRoot("Msc", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Msc : AsciiCommand, ICommand, IAsciiCommand, ICloneable
  {
    #region Constructors

    /// <remarks />
    public Msc()
    :
      this(AutoSamplingAbortSwitch.Off, PostSamplingOutput.SourceValue)
    {
    }

    /// <remarks />
    public Msc(AutoSamplingAbortSwitch autoSamplingAbort, PostSamplingOutput postSamplingOutput)
    {
      this.autoSamplingAbort = autoSamplingAbort;
      this.postSamplingOutput = postSamplingOutput;
    }

    /// <remarks />
    protected Msc(Msc x)
      : base(x)
    {
      autoSamplingAbort = x.autoSamplingAbort;
      postSamplingOutput = x.postSamplingOutput;
    }

    #endregion

    #region properties

    /// <summary>
    /// <para>
    /// AutoSamplingAbortSwitch tells if to abort the MTC command automatically
    /// after the number of samples reaches the correspondingly specified count.
    /// </para>
    /// <para>
    /// <c>AutoSamplingAbortSwitch</c> has 2 allowed values:
    /// </para>
    /// <list type="comma">
    /// <item>
    /// <description>
    /// <c>AutoSamplingAbortSwitch.Auto</c>
    /// -- Auto-abort is active.
    /// </description>
    /// </item>
    /// <item>
    /// <description>
    /// <c>AutoSamplingAbortSwitch.Off</c>
    /// -- Any MTC command will never be aborted automatically even if more
    /// samples than its specified count are taken from the beginning.
    /// (This is the default value.)
    /// </description>
    /// </item>
    /// </list>
    /// <para>
    /// The default value is
    /// <c>AutoSamplingAbortSwitch.Off</c>.</para>
    /// </summary>
    [XmlIgnore]
    public AutoSamplingAbortSwitch AutoSamplingAbort
    {
      get { return autoSamplingAbort; }
      // A null switch falls back to Off, the documented default, instead of failing.
      set { autoSamplingAbort = (value == null) ? AutoSamplingAbortSwitch.Off : value; }
    }

    /// <remarks />
    public int AutoSamplingAbortCode
    {
      get { return autoSamplingAbort.Code; }
      // XML round-trips through the integer code; Decode governs which codes are accepted.
      set { autoSamplingAbort = AutoSamplingAbortSwitch.Decode(value); }
    }

    /// <summary>
    /// <para>
    /// <c>PostSamplingOutput</c> specifies what should be output after MTC
    /// execution is terminated. It has 2 allowed values:
    /// </para>
    /// <list type="comma">
    /// <item>
    /// <description>
    /// <c>PostSamplingOutput.SourceValue</c>
    /// -- Out follows the setup source value. (This is the default value.)
    /// </description>
    /// </item>
    /// <item>
    /// <description>
    /// <c>PostSamplingOutput.LastValue</c>
    /// -- Output continues with the same value as in the last sampling.
    /// </description>
    /// </item>
    /// </list>
    /// <para>
    /// The default value is
    /// <c>PostSamplingOutput.SourceValue</c>.
    /// </para>
    /// </summary>
    [XmlIgnore]
    public PostSamplingOutput PostSamplingOutput
    {
      get { return postSamplingOutput; }
      // Qualified with Intrinsics because the property name hides the type name inside this class.
      set { postSamplingOutput = (value == null) ? Intrinsics.PostSamplingOutput.SourceValue : value; }
    }

    /// <remarks />
    public int PostSamplingOutputCode
    {
      get { return postSamplingOutput.Code; }
      // XML round-trips through the integer code; Decode governs which codes are accepted.
      set { postSamplingOutput = Intrinsics.PostSamplingOutput.Decode(value); }
    }

    #endregion

    #region IAsciiCommand

    /// <remarks />
    public Object Clone()
    {
      return new Msc(this);
    }

    #endregion

    #region Protected

    /// <remarks />
    protected override String Mnemonic
    {
      get { return "MSC"; }
    }

    /// <remarks />
    protected override String Compose()
    {
      // Parameter order is fixed: abort switch first, then post-sampling output.
      return Assemble(autoSamplingAbort, postSamplingOutput);
    }

    #endregion

    #region Private

    private AutoSamplingAbortSwitch autoSamplingAbort;
    private PostSamplingOutput postSamplingOutput;

    #endregion
  }

  #endregion
}
