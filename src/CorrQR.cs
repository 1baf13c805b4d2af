/*
 * Maps the integer reply of a correction query onto Codes. Only 0, 1 and 2 are accepted; every
 * other input ends in an exception.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	public class CorrQR : AsciiQueryResponse
	{
		public enum Codes
		{
			Pass	=  0,
			Fail	=  1,
			Abort	=  2,
		};



		public static CorrQR Parse(String response)
		{
			return new CorrQR(response);
		}

		public CorrQR(String response)
		{
			try
			{
				// A null response throws ArgumentNullException here, and the first catch rethrows
				// it unwrapped.
				Int32 code = Int32.Parse(response);
				switch(code)
				{
				case 0:
					this.code = Codes.Pass;
					break;
				case 1:
					this.code = Codes.Fail;
					break;
				case 2:
					this.code = Codes.Abort;
					break;
				// Example: a reply of 3 lands here, and the catch below wraps it together with the
				// response text, just as it does for a non-numeric reply.
				default:
					throw new ArgumentException("Unknown CMU correction result code.");
				}
			}
			catch (ArgumentNullException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new ArgumentException("Invalid response for CMU correction query: " + response, e);
			}
		}

		public Codes Code
		{
			get {return this.code;}
		}

		private Codes code;
	}
}
