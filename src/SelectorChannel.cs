using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics
{
	/// <summary>
	/// A port of a selector, sent as its number 1 to 4; Null (-1) stands for no port, as
	/// Channel.Null does.
	/// </summary>
	public class SelectorChannel : MbrIntegralAsciiCommandParameter
	{
		public static readonly SelectorChannel Null = new SelectorChannel(-1);

		private static readonly SelectorChannel[] ports =
		{
			new SelectorChannel(1), new SelectorChannel(2), new SelectorChannel(3), new SelectorChannel(4)
		};

		private readonly int number;


		private SelectorChannel(int number)
		{
			this.number = number;
		}


		/// <summary>
		/// Accepts Null and the ports 1 to 4; any other code throws ArgumentException.
		/// </summary>
		public static SelectorChannel Decode(int code)
		{
			if (Null.Code == code) return Null;
			foreach (SelectorChannel port in ports)
			{
				if (port.Code == code) return port;
			}
			throw new ArgumentException();
		}


		protected override int Value
		{
			get { return number; }
		}
	}
}
