/*
 * Channel built from a module slot and an optional sub-slot, whose number can also be written
 * directly through NumberIO.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("GenericChannel", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class GenericChannel : Channel
{

	/// <summary>
	/// Uses ModuleSlot.Null, which gives number -1.
	/// </summary>
	public GenericChannel()
		: this(ModuleSlot.Null)
	{
	}

	public GenericChannel(ModuleSlot slot)
		: base(slot)
	{
	}

	public GenericChannel(ModuleSlot slot, ModuleSubSlot subSlot)
		: base(slot, subSlot)
	{
	}

	/// <summary>
	/// Setting this skips ConvertToChannelNumber, so any integer is stored as the channel number
	/// without a check.
	/// </summary>
	public int NumberIO
	{
		get
		{
			return number;
		}
		set
		{
			number = value;
		}
	}
}
}
