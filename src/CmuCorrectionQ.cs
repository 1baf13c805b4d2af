/*
 * Abstract base for queries that send only a channel, starting at Channel.Null. Subclasses supply
 * Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

[XmlRoot("CmuCorrectionQ", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
[Obsolete("Used with F/W revision below A.00.80")]
public abstract class CmuCorrectionQ : AsciiCommand, ICommand, IAsciiCommand, ICloneable
{

	private Channel channel;

	public abstract object Clone();

	protected CmuCorrectionQ()
	{
		channel = Channel.Null;
	}

	protected CmuCorrectionQ(CmuCorrectionQ x)
		: base(x)
	{
		channel = x.channel;
	}

	[XmlIgnore]
	public Channel Channel
	{
		get
		{
			return channel;
		}
		// Rejecting null keeps channel set, which ChannelCode and Compose rely on when they use
		// it.
		set
		{
			if (value == null)
			{
				throw new ArgumentNullException();
			}
			channel = value;
		}
	}

	/// <summary>
	/// The XML form of Channel; an unknown code makes Decode throw ArgumentException.
	/// </summary>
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

	protected override string Compose()
	{
		return Assemble(channel);
	}
}
}
