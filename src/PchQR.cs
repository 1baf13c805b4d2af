/*
 * Parses a PCH? reply into a list of Pch commands, one per semicolon-separated entry, where each
 * entry is a comma-separated pair of integer slot codes decoded as master then slave.
 */
using System;
using System.Collections.Generic;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  public class PchQR: AsciiQueryResponse {

    public static PchQR Parse(string response) {
      return new PchQR(response);
    }


    private PchQR(string response) {
      if(response==null)
        throw new ArgumentNullException();

      // The list keeps reply order.
      this.configuration = new List<Pch>();
      try {
        foreach(var x in response.Split(';')) {
          var pair = x.Split(',');
          // Example: "1,2;3,4" gives two Pch instances, while "1,2;" or an empty reply fails
          // because the empty entry splits into a single part.
          if(pair.Length!=2)
            throw new ArgumentException("Comma separated pair is expected: ", x);

          this.configuration.Add(new Pch(Slot.Decode(int.Parse(pair[0])), Slot.Decode(int.Parse(pair[1]))));
        }
      }
      catch(Exception x) {
        // Failures from the pair check, int.Parse or Slot.Decode are all rewrapped, so callers
        // catch one ArgumentException carrying the full reply.
        throw new ArgumentException("Invalid response for PCH?: "+response, x);
      }
    }


    public List<Pch> Configuration {
      get { return this.configuration; }
    }


    private List<Pch> configuration;
  }
}
