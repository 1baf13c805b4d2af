/*
 * Defines a closed set of two post-sweep output choices, START with value 1 and STOP with value 2,
 * created once as singletons in the static constructor and kept in Set. Names resolve through
 * FindInSet, which returns null on a miss, and codes resolve through Decode, which throws. Clone
 * hands back the same instance, so copies never create new members.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public abstract class PostSweepOutput: MbrIntegralAsciiCommandParameter, IPostSweepOutput {

    public static readonly PostSweepOutput StartValue;
    public static readonly PostSweepOutput StopValue;
    public static readonly PostSweepOutputSet Set;


    #region Auto-init
    static PostSweepOutput() {
      // Assignments inside the initializer make StartValue and StopValue the same objects stored
      // in Set, in that order.
      var aux = new PostSweepOutput[] {
        StartValue = new StartValuePostSweepOutput(),
        StopValue = new StopValuePostSweepOutput()
      };

      Set = new PostSweepOutputSet(aux);
    }
    #endregion // Auto-init


    #region Database
    public static PostSweepOutput FindInSet(string value) {
      // Matching uses ToString, which returns Name, and is case-sensitive: "STOP" finds StopValue,
      // while "stop" returns null.
      for(int i=0; i<Set.Count; ++i)
        if(Set[i].ToString()==value)
          return Set[i];

      return null;
    }


    public static PostSweepOutput Decode(int code) {
      // Matches the inherited Code and returns the first hit in Set order.
      foreach(PostSweepOutput x in Set)
        if(x.Code==code)
          return x;

      // Any code no member carries ends here with ArgumentException, whereas FindInSet returns
      // null for an unknown name.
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
      // Returning this keeps StartValue and StopValue as the only instances, even after cloning.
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
  public class StartValuePostSweepOutput: PostSweepOutput {

    /// <summary>
    /// Used by ToString and therefore by FindInSet lookups.
    /// </summary>
    public override string Name {
      get { return "START"; }
    }


    protected override int Value {
      get { return 1; }
    }
  }



  [XmlRoot(Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
  public class StopValuePostSweepOutput: PostSweepOutput {
    public override string Name {
      get { return "STOP"; }
    }


    protected override int Value {
      get { return 2; }
    }
  }



  public class PostSweepOutputSet: MbrDescriptorSet, IPostSweepOutputSet {
    public PostSweepOutputSet(params PostSweepOutput[] outputs): base(outputs) {
    }


    #region IPostSweepOutputSet
    /// <summary>
    /// Forwards to the typed indexer, which casts the base set entry to PostSweepOutput.
    /// </summary>
    IPostSweepOutput IPostSweepOutputSet.this[int index] {
      get { return this[index]; }
    }


    public new PostSweepOutput this[int index] {
      get { return (PostSweepOutput)base[index]; }
    }
    #endregion // IPostSweepOutputSet
  }
}
