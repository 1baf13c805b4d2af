/*
 * Abstract base for queries that send a channel and, when it is positive, an index. Subclasses
 * supply Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

[XmlRoot("CmuCorrectionDataQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
[Obsolete("Used with F/W revision below A.00.80")]
public abstract class CmuCorrectionDataQ : AsciiCommand, ICommand, IAsciiCommand, ICloneable
{

	private Channel channel;

	private int index;

	public abstract object Clone();

	protected CmuCorrectionDataQ()
	{
		channel = Channel.Null;
		// Zero means no index, so Compose sends the channel alone.
		index = 0;
	}

	protected CmuCorrectionDataQ(CmuCorrectionDataQ x)
		: base(x)
	{
		channel = x.channel;
		index = x.index;
	}

	[XmlIgnore]
	public Channel Channel
	{
		get
		{
			return channel;
		}
		set
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			channel = value;
		}
	}

	public int ChannelCode
	{
		get
		{
			return channel.Code;
		}
		set
		{
			channel = Channel.Decode(value);
		}
	}

	public int Index
	{
		get
		{
			return index;
		}
		set
		{
			// Negative values throw. Zero is allowed and keeps the index out of the command.
			if (value < 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			index = value;
		}
	}

	protected override string Compose()
	{
		// For example, index 3 gives Assemble(channel, 3), while index 0 gives Assemble(channel).
		if (index > 0)
		{
			return Assemble(channel, new VolatileCommandParameter(index));
		}
		return Assemble(channel);
	}
}
}
