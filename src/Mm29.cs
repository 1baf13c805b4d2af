/*
 * Sets up an Mm command in the high-speed staircase sweep mode and holds the channel list that the
 * base class reads through GetChannels. The list starts as nullChannel. Both setters run the value
 * through AssertNotEmpty before storing it. Clone uses the copy constructor, which wraps the
 * source's channels in a new collection.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  #region Mm29

  /// <remarks />
  [XmlRoot("Mm29", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Mm29 : Mm
  {
    #region Constructors

    /// <remarks />
    public Mm29()
    {
      channels = nullChannel;
    }

    /// <remarks />
    protected Mm29(Mm29 x)
      : base(x)
    {
      channels = new ChannelCollection(x.channels.ToArray());
    }

    #endregion

    #region Properties

    /// <remarks />
    [XmlIgnore]
    public ChannelCollection Channels
    {
      get { return this.channels; }
      // What AssertNotEmpty returns is what gets stored; if it throws, the old list is kept.
      set { this.channels = AssertNotEmpty(value); }
    }

    /// <remarks />
    public ChannelCollectionCore ChannelCollectionCore
    {
      get { return this.channels.ToCore(); }
      // The core form is checked by AssertNotEmpty before wrapping; Channels is XmlIgnore, so this
      // property is the serialized one.
      set { this.channels = new ChannelCollection(AssertNotEmpty(value)); }
    }

    #endregion

    #region Methods

    /// <remarks />
    public override Object Clone()
    {
      return new Mm29(this);
    }

    #endregion

    #region Protected

    /// <remarks />
    protected override Mm.Modes GetMode()
    {
      return Mm.Modes.HighSpeedStaircaseSweep;
    }

    /// <remarks />
    protected override ChannelCollection GetChannels()
    {
      return this.channels;
    }

    #endregion

    #region Private

    private ChannelCollection channels;

    #endregion
  }

  #endregion
}
