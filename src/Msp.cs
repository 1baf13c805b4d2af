/*
 * Builds the MSP command for a single channel. The channel starts as Channel.Null. It can be set
 * as an object through Channel, where null is refused, or as an integer through ChannelCode, which
 * goes through Channel.Decode. Compose hands only that channel to the base class's Assemble. Clone
 * goes through the copy constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  #region Msp

  /// <remarks />
  [XmlRoot("Msp", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Msp : AsciiCommand, ICommand, IAsciiCommand, ICloneable
  {
    #region Constructors

    /// <remarks />
    public Msp()
    {
      channel = Intrinsics.Channel.Null;
    }

    /// <remarks />
    protected Msp(Msp x)
      : base(x)
    {
      // The Channel reference is shared with the source, not duplicated.
      channel = x.channel;
    }

    #endregion

    #region properties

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
          // A null reference is refused here, even though the constructor starts the field at
          // Channel.Null.
          throw new ArgumentNullException();
        }
        channel = value;
      }
    }

    /// <remarks />
    public int ChannelCode
    {
      get { return channel.Code; }
      // Channel is XmlIgnore, so XmlSerializer round-trips the channel as this integer. An unknown
      // code fails in Decode before the field changes.
      set { channel = Intrinsics.Channel.Decode(value); }
    }

    #endregion

    #region IAsciiCommand

    /// <remarks />
    public Object Clone()
    {
      return new Msp(this);
    }

    #endregion

    #region Protected

    /// <remarks />
    protected override String Mnemonic
    {
      get { return "MSP"; }
    }

    /// <remarks />
    protected override String Compose()
    {
      return Assemble(channel);
    }

    #endregion

    #region Private

    private Channel channel;

    #endregion
  }

  #endregion
}
