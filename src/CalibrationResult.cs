/*
 * Reads a *CAL? reply as an integer and turns it into the array of failed slots through
 * Slot.DecodeToSlots.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	/// <summary>Query response for selfcalibration</summary>
	public class CalibrationResult : AsciiQueryResponse
	{
		private Slot[] failedSlots;


		public static CalibrationResult Parse(string response)
		{
			return new CalibrationResult(response);
		}


		private CalibrationResult(string response)
		{
			try {
				failedSlots = Slot.DecodeToSlots( int.Parse(response) );
			}
			catch( ArgumentNullException ){  //in case when response is null
				throw;
			}
			catch(Exception ex){			
				throw new ArgumentException("Invalid response for *CAL?: " + response, ex);
			}
		}


		public Slot[] FailedSlots
		{ get{ return failedSlots; } }
	}
}
