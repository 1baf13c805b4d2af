/*
 * Turns the text reply to SPST? into one flag, Forcing. The constructor is private, so Parse is
 * the only way to build an instance.
 */
using System;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	public class PulseSourceStatusResponse : AsciiQueryResponse
	{
        private bool forcing;
		public static PulseSourceStatusResponse Parse(string response)
		{
			return new PulseSourceStatusResponse(response);
		}
		private PulseSourceStatusResponse(string response)
		{
			try
			{
        		// A reply of "1" gives true; any other integer, such as 0 or 2, gives false. A
        		// null reply rethrows int.Parse's ArgumentNullException unchanged. Text int.Parse
        		// rejects becomes an ArgumentException that quotes the reply and wraps the
        		// original error.
        		forcing = (int.Parse(response) == 1) ? true : false;
			} 
			catch (ArgumentNullException) 
			{
				throw; 
			} 
			catch (Exception exception) 
			{
				throw new ArgumentException("Invalid response for SPST?: "+response, exception);
			}
		}
		public bool Forcing
		{
            get { return forcing; }
		}
    }
}
