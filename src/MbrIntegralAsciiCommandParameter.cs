using System;
using System.Globalization;
using Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
	/// <summary>
	/// A command parameter that stands for one integer code; instances with the same code are
	/// equal, so a decoded instance can stand for a shared one.
	/// </summary>
	public abstract class MbrIntegralAsciiCommandParameter : MarshalByRefObject, ICommandParameter, IComparable
	{
		protected abstract int Value { get; }


		public int Code
		{
			get { return Value; }
		}


		public int IntegralValue
		{
			get { return Value; }
		}


		public string ToParameterString()
		{
			return Value.ToString(CultureInfo.InvariantCulture);
		}


		/// <summary>
		/// Orders by code; null sorts first, and an object of another kind throws
		/// ArgumentException, as IComparable expects.
		/// </summary>
		public int CompareTo(object obj)
		{
			if (obj == null) return 1;
			MbrIntegralAsciiCommandParameter x = obj as MbrIntegralAsciiCommandParameter;
			if (x == null) throw new ArgumentException();
			return Value.CompareTo(x.Value);
		}


		public override bool Equals(object obj)
		{
			MbrIntegralAsciiCommandParameter x = obj as MbrIntegralAsciiCommandParameter;
			return x != null && x.Value == Value;
		}


		public override int GetHashCode()
		{
			return Value.GetHashCode();
		}
	}
}
