/*
 * Channel list whose constructors pass a ChannelCollectionCore through AssertValidity before the
 * base copies it. A null core is rejected first, then a count over the limit, then duplicates.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

public class ChannelCollection : ChannelCollectionBase
{

	public ChannelCollection()
		: this(new ChannelCollectionCore())
	{
	}

	public ChannelCollection(params Channel[] chs)
		: this(new ChannelCollectionCore(chs))
	{
	}

	public ChannelCollection(ChannelCollectionCore core)
		: base(AssertValidity(core))
	{
	}

	private static ChannelCollectionCore AssertValidity(ChannelCollectionCore core)
	{
		if (core == null)
		{
			throw new ArgumentNullException();
		}
		return AssertNoDuplication(AssertAmountValidity(core));
	}

	/// <summary>
	/// The limit is Channel.EnumerationLength, which is 10, times ModuleSubSlot.EnumerationLength.
	/// </summary>
	private static ChannelCollectionCore AssertAmountValidity(ChannelCollectionCore core)
	{
		if (core.Count > Channel.EnumerationLength * ModuleSubSlot.EnumerationLength)
		{
			throw new ArgumentException();
		}
		return core;
	}

	/// <summary>
	/// Searches for each item again starting just after it, so any repeated channel (by
	/// ArrayList.IndexOf equality) throws ArgumentException.
	/// </summary>
	private static ChannelCollectionCore AssertNoDuplication(ChannelCollectionCore core)
	{
		for (int i = 0; i < core.Count; i++)
		{
			if (core.IndexOf(core[i], i + 1) >= 0)
			{
				throw new ArgumentException();
			}
		}
		return core;
	}
}
}
