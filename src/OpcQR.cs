/*
 * Turns the text reply to an *OPC? query into a flag that is true only when the reply parses as
 * the integer 1.
 */
using System;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
  public class OpcQR: AsciiQueryResponse {

    public static OpcQR Parse(string response) {
      return new OpcQR(response);
    }


    private OpcQR(string response) {
      try {
        // int.Parse allows surrounding whitespace, so " 1" gives true and "0" or "2" give false;
        // non-numeric or overflowing text is rethrown as ArgumentException, while null keeps its
        // ArgumentNullException.
        this.completed = int.Parse(response)==1;
      }
      catch(System.ArgumentNullException) {
        throw;
      }
      catch(Exception x) {
        throw new System.ArgumentException("Invalid response for *OPC?: "+response, x);
      }
    }


    public bool Completed {
      get { return this.completed; }
    }


    private bool completed;
  }
}
