/*
 * Defines a parameterless query command that supplies only the "NUB?" mnemonic and leaves
 * composing to AsciiCommand. Unlike the other commands here, its copy constructor is public, and
 * Clone uses it.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  /// <remarks />
  [XmlRoot("NubQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class NubQ : AsciiCommand, ICommand, IAsciiCommand, ICloneable
  {
    #region Constructors
    /// <remarks />
    public NubQ()
    {
    }

    /// <remarks />
    public NubQ(NubQ x)
    : base(x)
    {
    }
    #endregion
    
    #region IAsciiCommand
    /// <remarks />
    public Object Clone()
    {
      return new NubQ(this);
    }
    #endregion

    #region Protected
    /// <remarks />
    protected override String Mnemonic
    {
      // The question mark is part of the mnemonic string itself, not added by the base class.
      get { return "NUB?"; }
    }
    #endregion
  }
}
