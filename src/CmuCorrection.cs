/*
 * Abstract base for commands that send a channel followed by an on/off switch. The two default to
 * Channel.Null and Switch.Off, and subclasses supply Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

[XmlRoot("CmuCorrection", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
[Obsolete("Used with F/W revision below A.00.80")]
public abstract class CmuCorrection : AsciiCommand, ICommand, IAsciiCommand, ICloneable
{

	private Channel channel;

	private Switch mode;

	public abstract object Clone();

	protected CmuCorrection()
	{
		channel = Channel.Null;
		mode = Switch.Off;
	}

	protected CmuCorrection(CmuCorrection x)
		: base(x)
	{
		channel = x.channel;
		mode = x.mode;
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

	[XmlIgnore]
	public Switch Mode
	{
		get
		{
			return mode;
		}
		// Null falls back to Switch.Off instead of throwing.
		set
		{
			mode = ((value == null) ? Switch.Off : value);
		}
	}

	/// <summary>
	/// The XML form of Mode; Switch.Decode converts the code back to a switch.
	/// </summary>
	public int ModeCode
	{
		get
		{
			return mode.Code;
		}
		set
		{
			mode = Switch.Decode(value);
		}
	}

	/// <summary>
	/// The channel comes first, then the switch.
	/// </summary>
	protected override string Compose()
	{
		return Assemble(channel, mode);
	}
}
}
