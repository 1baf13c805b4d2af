/*
 * Declares a cloneable command contract whose output is raw bytes.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
	public interface IBinaryCommand : ICloneable
	{
		byte[] ToByteArray();
	}
}
