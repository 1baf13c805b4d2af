/*
 * Models a module sub slot as a small set of shared singleton instances. Each subclass fixes an
 * integer Value: -1 for the null sub slot, 1 and 2 for the real ones. Number and Code both expose
 * that value. Decode maps a code back to its shared instance. Ordering and equality compare only
 * Value, so an instance from Decode equals the matching static field.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
  #region ModuleSubSlot

  /// <remarks />
  public abstract class ModuleSubSlot : IComparable
  {
    #region static sets

    /// <remarks />
    public static readonly ModuleSubSlot Null = new NullModuleSubSlot();

    /// <remarks />
    public static readonly ModuleSubSlot SubSlot1 = new ModuleSubSlot1();
    /// <remarks />
    public static readonly ModuleSubSlot SubSlot2 = new ModuleSubSlot2();

    /// <summary>
    /// An array of all module sub slots.
    /// </summary>
    public static readonly ModuleSubSlot[] enumeration =
      new ModuleSubSlot[2]
      {
        SubSlot1, SubSlot2
      };

    /// <remarks />
    public static int EnumerationLength
    {
      get { return enumeration.Length; }
    }

    /// <remarks />
    public static ModuleSubSlot[] Enumerate()
    {
      // Returns a shallow copy, so changing entries of the returned array leaves enumeration as it
      // was.
      return (ModuleSubSlot[]) enumeration.Clone();
    }

    /// <remarks />
    public static ModuleSubSlot Decode(int code)
    {
      // Null is tested first because it is not in enumeration. For example, Decode(-1) gives Null,
      // Decode(2) gives SubSlot2, and Decode(3) reaches the throw.
      if (Null.Code == code)
      {
        return Null;
      }
      foreach (ModuleSubSlot subSlot in ModuleSubSlot.enumeration)
      {
        if (subSlot.Code == code)
        {
          return subSlot;
        }
      }
      throw new ArgumentException();
    }

    #endregion

    #region public

    /// <remarks />
    public int Number
    {
      get { return Value; }
    }

    /// <remarks />
    public int Code
    {
      get { return Value; }
    }

    #endregion

    #region Object

    /// <remarks />
    public int CompareTo(Object obj)
    {
      try
      {
        ModuleSubSlot subSlot = (ModuleSubSlot) obj;
        // A null argument casts fine and sorts this after it. Otherwise the values are subtracted,
        // for example SubSlot1 against SubSlot2 gives 1 - 2 = -1.
        return (subSlot == null) ? 1 : (Value - subSlot.Value);
      }
      catch (InvalidCastException)
      {
        // An argument that is not a ModuleSubSlot is reported as ArgumentException, not as a cast
        // failure.
        throw new ArgumentException();
      }
    }

    /// <remarks />
    public override bool Equals(Object obj)
    {
      try
      {
        return CompareTo(obj) == 0;
      }
      catch
      {
        // Any exception from CompareTo, such as a foreign type, makes Equals return false.
        return false;
      }
    }

    /// <remarks />
    public override int GetHashCode()
    {
      // Mixes the runtime type with Value; among these three subclasses each value belongs to one
      // type, so equal instances hash the same.
      return GetType().GetHashCode() ^ Value.GetHashCode();
    }

    #endregion

    #region Protected

    /// <remarks />
    protected abstract int Value { get; }

    #endregion
  }

  #endregion

  #region NullModuleSubSlot

  /// <remarks />
  public class NullModuleSubSlot : ModuleSubSlot
  {
    /// <remarks />
    protected override int Value
    {
      get { return -1; }
    }
  }

  #endregion

  #region ModuleSubSlot1

  /// <remarks />
  public class ModuleSubSlot1 : ModuleSubSlot
  {
    /// <remarks />
    protected override int Value
    {
      get { return 1; }
    }
  }

  #endregion

  #region ModuleSubSlot2

  /// <remarks />
  public class ModuleSubSlot2 : ModuleSubSlot
  {
    /// <remarks />
    protected override int Value
    {
      get { return 2; }
    }
  }

  #endregion
}
