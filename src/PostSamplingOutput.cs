/*
 * Defines a closed set of two post-sampling output choices, BASE with value 1 and SOURCE with
 * value 2, created once as singletons in the static constructor and collected in Set. Lookup works
 * by name through FindInSet, which returns null when nothing matches, or by code through Decode,
 * which throws. Clone returns the instance itself, so every copy is the same shared object.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public abstract class PostSamplingOutput: MbrIntegralAsciiCommandParameter, IPostSamplingOutput {

    public static readonly PostSamplingOutput BaseValue;
    public static readonly PostSamplingOutput SourceValue;
    public static readonly PostSamplingOutputSet Set;


    #region Auto-init
    static PostSamplingOutput() {
      // The fields are assigned inside the array initializer, so BaseValue and SourceValue are the
      // very objects stored in Set, in that order.
      var aux = new PostSamplingOutput[] {
        BaseValue = new BaseValuePostSamplingOutput(),
        SourceValue = new SourceValuePostSamplingOutput()
      };

      Set = new PostSamplingOutputSet(aux);
    }
    #endregion // Auto-init


    #region Database
    public static PostSamplingOutput FindInSet(string value) {
      // Compares ToString, which returns Name, with ordinal string equality: "BASE" finds
      // BaseValue, while "base" or null returns null.
      for(int i=0; i<Set.Count; ++i)
        if(Set[i].ToString()==value)
          return Set[i];

      return null;
    }


    public static PostSamplingOutput Decode(int code) {
      // Compares the inherited Code, not Name; the first match in Set order is returned.
      foreach(PostSamplingOutput x in Set)
        if(x.Code==code)
          return x;

      // Reached for any code no member carries, unlike FindInSet, which returns null for an
      // unknown name.
      throw new System.ArgumentException();
    }
    #endregion // Database


    #region IDescriptor
    public abstract string Name { get; }


    public string Description {
      get { return string.Empty; }
    }


    public string Tag {
      get { return null; }
    }
    #endregion // IDescriptor


    #region ICloneable
    public object Clone() {
      // Returning this keeps each choice a singleton, so copied commands still hold BaseValue or
      // SourceValue themselves.
      return this;
    }
    #endregion // ICloneable


    #region object
    public override string ToString() {
      return this.Name;
    }
    #endregion // object
  }



  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class BaseValuePostSamplingOutput: PostSamplingOutput {

    /// <summary>
    /// This name is what ToString returns and what FindInSet matches.
    /// </summary>
    public override string Name {
      get { return "BASE"; }
    }


    protected override int Value {
      get { return 1; }
    }
  }



  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class SourceValuePostSamplingOutput: PostSamplingOutput {
    public override string Name {
      get { return "SOURCE"; }
    }


    protected override int Value {
      get { return 2; }
    }
  }



  public class PostSamplingOutputSet: MbrDescriptorSet, IPostSamplingOutputSet {
    public PostSamplingOutputSet(params PostSamplingOutput[] outputs): base(outputs) {
    }


    #region IPostSamplingOutputSet
    /// <summary>
    /// The explicit interface indexer forwards to the typed indexer below, which casts the
    /// MbrDescriptorSet entry; indexes outside 0–1 go to the base indexer.
    /// </summary>
    IPostSamplingOutput IPostSamplingOutputSet.this[int index] {
      get { return this[index]; }
    }


    public new PostSamplingOutput this[int index] {
      get { return (PostSamplingOutput)base[index]; }
    }
    #endregion // IPostSamplingOutputSet
  }
}
