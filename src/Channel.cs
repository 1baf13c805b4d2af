/*
 * Models an instrument channel as an integer number, which the base parameter type receives
 * through Value. There are ten fixed instances numbered 1 to 10, a null instance built with -1,
 * and GenericChannel instances built from a module slot and an optional sub-slot. Decode turns an
 * integer code back into a channel. It tries the fixed list first, then every slot and sub-slot
 * pairing, then each slot from ModuleSlot.NullEnumerate, and finally Null. Slot-based numbers come
 * from ConvertToChannelNumber.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

[XmlRoot("Channel", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public abstract class Channel : MbrIntegralAsciiCommandParameter, IChannel
{

	public static readonly Channel Null = new NullChannel();

	public static readonly Channel Ch1 = new Channel1();

	public static readonly Channel Ch2 = new Channel2();

	public static readonly Channel Ch3 = new Channel3();

	public static readonly Channel Ch4 = new Channel4();

	public static readonly Channel Ch5 = new Channel5();

	public static readonly Channel Ch6 = new Channel6();

	public static readonly Channel Ch7 = new Channel7();

	public static readonly Channel Ch8 = new Channel8();

	public static readonly Channel Ch9 = new Channel9();

	public static readonly Channel Ch10 = new Channel10();

	/// <summary>
	/// Holds only Ch1 to Ch10, so EnumerationLength is 10. Null and slot-built channels are not in
	/// this array.
	/// </summary>
	private static readonly Channel[] enumeration = new Channel[10] { Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Ch1, Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Ch2, Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Ch3, Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Ch4, Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Ch5, Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Ch6, Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Ch7, Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Ch8, Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Ch9, Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics.Channel.Ch10 };

	protected int number;

	public static int EnumerationLength
	{
		get
		{
			return enumeration.Length;
		}
	}

	public static Channel[] Enumerate()
	{
		// Returns a copy so that callers cannot replace or reorder entries of the shared static
		// array.
		return (Channel[])enumeration.Clone();
	}

	/// <summary>
	/// Returns the first candidate whose Code equals the argument, so a fixed channel wins over a
	/// slot-built one with the same code. Slot-built matches are new GenericChannel objects on each
	/// call. Throws ArgumentException when nothing matches.
	/// </summary>
	public static Channel Decode(int code)
	{
		foreach (Channel channel in enumeration)
		{
			if (channel.Code == code)
			{
				return channel;
			}
		}
		// Every slot is paired with every sub-slot; for example, slot 2 with sub-slot 1 gives
		// number 201.
		foreach (ModuleSlot slot in ModuleSlot.Enumerate())
		{
			foreach (ModuleSubSlot subSlot in ModuleSubSlot.Enumerate())
			{
				Channel channel = Channel.FromSlot(slot, subSlot);
				if (channel.Code == code)
				{
					return channel;
				}
			}
		}
		// These slots are tried without a sub-slot, so their number is the slot number alone, or
		// -1 for ModuleSlot.Null.
		foreach (ModuleSlot slot in ModuleSlot.NullEnumerate())
		{
			Channel channel = Channel.FromSlot(slot);
			if (channel.Code == code)
			{
				return channel;
			}
		}
		if (Null.Code == code)
		{
			return Null;
		}
		throw new ArgumentException();
	}

	public static Channel FromSlot(ModuleSlot slot)
	{
		return new GenericChannel(slot);
	}

	public static Channel FromSlot(ModuleSlot slot, ModuleSubSlot subSlot)
	{
		return new GenericChannel(slot, subSlot);
	}

	/// <summary>
	/// Passes ModuleSubSlot.Null, so the number is the slot number without a sub-slot part.
	/// </summary>
	protected Channel(ModuleSlot slot)
		: this(slot, ModuleSubSlot.Null)
	{
	}

	protected Channel(ModuleSlot slot, ModuleSubSlot subSlot)
	{
		number = Channel.ConvertToChannelNumber(slot, subSlot);
	}

	protected Channel(int number)
	{
		this.number = number;
	}

	public int Number
	{
		get
		{
			return number;
		}
	}

	protected override int Value
	{
		get
		{
			return number;
		}
	}

	/// <summary>
	/// Returns -1 for ModuleSlot.Null and returns a negative slot number unchanged. Otherwise the
	/// slot must match an entry of ModuleSlot.Enumerate by number. With no sub-slot the result is
	/// the slot number; with a sub-slot it is slot * 100 + sub-slot, so slot 3 with sub-slot 2
	/// gives 302. An unlisted slot or sub-slot ends in ArgumentException.
	/// </summary>
	private static int ConvertToChannelNumber(ModuleSlot slot, ModuleSubSlot subSlot)
	{
		if (object.Equals(slot, ModuleSlot.Null))
		{
			return -1;
		}
		if (slot.Number < 0)
		{
			return slot.Number;
		}
		foreach (ModuleSlot moduleSlot in ModuleSlot.Enumerate())
		{
			if (moduleSlot.Number == slot.Number)
			{
				if (object.Equals(subSlot, ModuleSubSlot.Null))
				{
					return moduleSlot.Number;
				}
				foreach (ModuleSubSlot moduleSubSlot in ModuleSubSlot.Enumerate())
				{
					if (moduleSubSlot.Number == subSlot.Number)
					{
						return moduleSlot.Number * 100 + moduleSubSlot.Number;
					}
				}
			}
		}
		throw new ArgumentException();
	}
}
}
