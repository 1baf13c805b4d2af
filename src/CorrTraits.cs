/*
 * Holds the numeric codes shared by the correction commands and the frequency range that CorrL
 * clips to. Methods values are cast to int for the method parameter of CORR?, CORRST and DCORR,
 * and Models values for the model parameter of DCORR.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	public class CorrTraits
	{
		public enum Methods
		{
			Open		=  1,
			Short		=  2,
			Load		=  3,
		};
		public enum Models
		{
			RX				=   1,
			GB				=   2,

			ZThetaRad		=  10,
			ZThetaDeg		=  11,
			YThetaRad		=  20,
			YThetaDeg		=  21,

			CpG				= 100,
			CpD				= 101,
			CpQ				= 102,
			CpRp			= 103,
			CsRs			= 200,
			CsD				= 201,
			CsQ				= 202,

			LpG				= 300,
			LpD				= 301,
			LpQ				= 302,
			LpRp			= 303,
			LsRs			= 400,
			LsD				= 401,
			LsQ				= 402,
		};
		public class Frequency
		{
			public const double MinValue	= 1e3;
			public const double MaxValue	= 5e6;

			/// <summary>
			/// Clamps into the range 1e3 to 5e6: 500 gives 1e3, 2e6 passes unchanged, and 9e6 gives
			/// 5e6.
			/// </summary>
			public static double	Clip(double value)
			{
				return Math.Max(MinValue, Math.Min(MaxValue, value));
			}
		};
	}
}
