/*
 * Sets up an Mm command in the multi-channel pulsed spot mode and holds the channel list that the
 * base class reads through GetChannels. The list starts as noChannel. Both setters swap a null
 * value for noChannel instead of storing null. The copy constructor wraps the source's channels in
 * a new collection.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  #region Mm27

  /// <remarks />
  [XmlRoot("Mm27", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Mm27 : Mm
  {
    #region Constructors

    /// <remarks />
    public Mm27()
    {
      channels = noChannel;
    }

    /// <remarks />
    protected Mm27(Mm27 x)
      : base(x)
    {
      // A new ChannelCollection is built from the source's array, so changing the clone's list
      // does not change the original's collection object.
      channels = new ChannelCollection(x.channels.ToArray());
    }

    #endregion

    #region Properties

    /// <remarks />
    [XmlIgnore]
    public ChannelCollection Channels
    {
      get { return this.channels; }
      // A null value falls back to noChannel rather than being stored.
      set { this.channels = (value == null) ? noChannel : value; }
    }

    /// <remarks />
    public ChannelCollectionCore ChannelCollectionCore
    {
      // This is the serialized form, since Channels is marked XmlIgnore; the core form is
      // converted on each read and wrapped anew on each write.
      get { return this.channels.ToCore(); }
      set { this.channels = (value == null) ? noChannel : new ChannelCollection(value); }
    }

    #endregion

    #region Methods

    /// <remarks />
    public override Object Clone()
    {
      return new Mm27(this);
    }

    #endregion

    #region Protected

    /// <remarks />
    protected override Mm.Modes GetMode()
    {
      return Mm.Modes.MultiChannelPulseSpot;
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
