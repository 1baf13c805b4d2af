/*
 * Defines the MTDCV command, which carries no parameters of its own. It supplies only its mnemonic
 * and does not override Compose, so the rest of its text comes from AsciiCommand. Clone goes
 * through the copy constructor, which only copies base state.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  #region Mtdcv

  /// <remarks />
  [XmlRoot("Mtdcv", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class Mtdcv : AsciiCommand, ICommand, IAsciiCommand, ICloneable
  {
    #region Constructors
    /// <remarks />
    public Mtdcv()
    {
    }

    /// <remarks />
    protected Mtdcv(Mtdcv x)
      : base(x)
    {
    }
    #endregion

    #region IAsciiCommand
    /// <remarks />
    public Object Clone()
    {
      return new Mtdcv(this);
    }
    #endregion

    #region Protected
    /// <remarks />
    protected override String Mnemonic
    {
      get { return "MTDCV"; }
    }
    #endregion
  }

  #endregion
}
