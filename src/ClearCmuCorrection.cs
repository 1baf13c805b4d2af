/*
 * Abstract base for commands that send only a channel. The channel starts as Channel.Null, and
 * subclasses supply Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

[XmlRoot("ClearCmuCorrection", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public abstract class ClearCmuCorrection : AsciiCommand, ICommand, IAsciiCommand, ICloneable
{

	private Channel channel;

	public abstract object Clone();

	protected ClearCmuCorrection()
	{
		channel = Channel.Null;
	}

	protected ClearCmuCorrection(ClearCmuCorrection x)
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
	/// Round-trips through Channel.Code and Channel.Decode, so XML still carries the channel even
	/// though Channel is ignored.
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

	/// <summary>
	/// The channel is the only parameter.
	/// </summary>
	protected override string Compose()
	{
		return Assemble(channel);
	}
}
}
