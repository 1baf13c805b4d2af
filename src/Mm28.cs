/*
 * Sets up an Mm command in the multi-channel pulsed sweep mode and holds the channel list that the
 * base class reads through GetChannels. The list starts as nullChannel. Both setters pass the
 * incoming value through AssertNotEmpty before storing it. The copy constructor builds a new
 * collection from the source's array, so the clone has its own collection object.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  #region Mm28

  /// <remarks />
  [XmlRoot("Mm28", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Mm28 : Mm
  {
    #region Constructors

    /// <remarks />
    public Mm28()
    {
      channels = nullChannel;
    }

    /// <remarks />
    protected Mm28(Mm28 x)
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
      // What AssertNotEmpty returns is what gets stored; if it throws, the old list stays in
      // place.
      set { this.channels = AssertNotEmpty(value); }
    }

    /// <remarks />
    public ChannelCollectionCore ChannelCollectionCore
    {
      get { return this.channels.ToCore(); }
      // The core form is checked by AssertNotEmpty before it is wrapped in a new
      // ChannelCollection; Channels is XmlIgnore, so XmlSerializer uses this property.
      set { this.channels = new ChannelCollection(AssertNotEmpty(value)); }
    }

    #endregion

    #region Methods

    /// <remarks />
    public override Object Clone()
    {
      return new Mm28(this);
    }

    #endregion

    #region Protected

    /// <remarks />
    protected override Mm.Modes GetMode()
    {
      return Mm.Modes.MultiChannelPulseSweep;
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
