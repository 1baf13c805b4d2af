using System.Globalization;

namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>A command parameter that stands for one integer code.</summary>
	public abstract class IntegralAsciiCommandParameter : IAsciiCommandParameter
	{
		protected abstract int Value { get; }


		public int Code
		{
			get { return Value; }
		}


		/// <summary>
		/// The invariant culture keeps the code plain digits with a leading minus sign.
		/// </summary>
		public string ToParameterString()
		{
			return Value.ToString(CultureInfo.InvariantCulture);
		}
	}
}
