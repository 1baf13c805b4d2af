/*
 * Turns the seven text fields of a correction-data reply into doubles. Each field is read with the
 * invariant culture, so a decimal point parses the same on any machine. The static Parse hands the
 * array to the private constructor. That constructor checks for null and the exact length, then
 * parses each slot at the index named in Fields. The read-only properties expose the results, and
 * any parse failure reaches the caller as an ArgumentException that wraps the original error.
 */
using System;
using System.Globalization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	public class CorrDtQR : AsciiQueryResponse
	{
		/// <summary>
		/// Array position of each value in the reply; Count is the exact length the constructor
		/// demands.
		/// </summary>
		public class Fields
		{
			public const int Frequency=0;
			public const int OpenPrimary=1;
			public const int OpenSecondary=2;
			public const int ShortPrimary=3;
			public const int ShortSecondary=4;
			public const int LoadPrimary=5;
			public const int LoadSecondary=6;
			public const int Count=7;
		}


	
		public static CorrDtQR Parse(string[] response)
		{
			return new CorrDtQR(response);
		}

		private double frequency;
		private double openPrimary;
		private double openSecondary;
		private double shortPrimary;
		private double shortSecondary;
		private double loadPrimary;
		private double loadSecondary;

		private CorrDtQR(string[] response)
		{
			if (response==null)
			{
				throw new ArgumentNullException();
			}
	
			// Example: a six-element array fails here before any parsing, and so does an
			// eight-element one, so extra trailing fields are not tolerated.
			if (response.Length!=Fields.Count)
			{
				throw new ArgumentException("Invalid query response.");
			}
			
			try
			{
				frequency=double.Parse(response[Fields.Frequency], CultureInfo.InvariantCulture);
				openPrimary=double.Parse(response[Fields.OpenPrimary], CultureInfo.InvariantCulture);
				openSecondary=double.Parse(response[Fields.OpenSecondary], CultureInfo.InvariantCulture);
				shortPrimary=double.Parse(response[Fields.ShortPrimary], CultureInfo.InvariantCulture);
				shortSecondary=double.Parse(response[Fields.ShortSecondary], CultureInfo.InvariantCulture);
				loadPrimary=double.Parse(response[Fields.LoadPrimary], CultureInfo.InvariantCulture);
				loadSecondary=double.Parse(response[Fields.LoadSecondary], CultureInfo.InvariantCulture);
			}
			catch (Exception e)
			{
				// FormatException, OverflowException and the ArgumentNullException from a null
				// element all end up here, so callers only need to handle ArgumentException.
				throw new ArgumentException("Invalid response for CMU correction data query.", e);
			}
		}
		
		public double Frequency {get {return frequency;} }
		public double OpenPrimary {get {return openPrimary;} }
		public double OpenSecondary {get {return openSecondary;} }
		public double ShortPrimary {get {return shortPrimary;} }
		public double ShortSecondary {get {return shortSecondary;} }
		public double LoadPrimary {get {return loadPrimary;} }
		public double LoadSecondary {get {return loadSecondary;} }
	}
}
