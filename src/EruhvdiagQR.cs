/*
 * Turns the diagnosis query reply into a Pass or Fail code and rejects any other reply.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
	public class EruhvdiagQR : Generic.AsciiQueryResponse
	{
		public enum Codes : int
		{
			Pass	= 0,
			Fail	= 1
		}

		public readonly Codes Code;

		public static EruhvdiagQR Parse(string response)
		{
			return new EruhvdiagQR(response);
		}

		private EruhvdiagQR(string response)
		{
			try
			{
				// Only 0 and 1 are accepted. The unknown-code exception thrown here is caught
				// below and rewrapped as an invalid-response ArgumentException. A null reply makes
				// Int32.Parse throw ArgumentNullException, which is rethrown unchanged.
				switch(Int32.Parse(response))
				{
				case 0: Code = Codes.Pass; 	break;
				case 1: Code = Codes.Fail; 	break;
				default: throw new ArgumentException("Unknown ERUHVDIAG? result code: " + response);
				}
			}
			catch(ArgumentNullException)
			{
				throw;
			}
			catch(Exception ex)
			{
				throw new ArgumentException("Invalid response for ERUHVDIAG?: " + response, ex);
			}
		}

	}
}
