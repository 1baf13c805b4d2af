using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics
{
	/// <summary>
	/// The status that a selector port is set to, sent as its code 0 to 3; 0 is Disconnected.
	/// </summary>
	public class SelectorStatus : MbrIntegralAsciiCommandParameter
	{
		public static readonly SelectorStatus Disconnected = new SelectorStatus(0);

		private static readonly SelectorStatus[] statuses =
		{
			Disconnected, new SelectorStatus(1), new SelectorStatus(2), new SelectorStatus(3)
		};

		private readonly int code;


		private SelectorStatus(int code)
		{
			this.code = code;
		}


		/// <summary>
		/// Accepts the codes 0 to 3; any other code throws ArgumentException.
		/// </summary>
		public static SelectorStatus Decode(int code)
		{
			foreach (SelectorStatus status in statuses)
			{
				if (status.Code == code) return status;
			}
			throw new ArgumentException();
		}


		protected override int Value
		{
			get { return code; }
		}
	}
}
