/*
 * Composes the CLCORR command from a channel and a mode. The channel is sent first, then the
 * mode's integer value (Clear is 1, Reset is 2).
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

[XmlRoot("ClCorr", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class ClCorr : AsciiCommand, ICommand, IAsciiCommand, ICloneable
{

	public enum Modes : int
	{
		Clear = 1,
		Reset
	}

	private Channel channel;

	private Modes mode;

	/// <summary>
	/// Defaults to Channel.Null and Clear.
	/// </summary>
	public ClCorr()
		: this(Channel.Null, Modes.Clear)
	{
	}

	public ClCorr(Channel channel, Modes mode)
	{
		if (channel == null)
		{
			throw new ArgumentNullException();
		}
		this.channel = channel;
		this.mode = mode;
	}

	protected ClCorr(ClCorr x)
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

	/// <summary>
	/// Carries the channel in XML, since Channel is ignored there. The setter accepts any code that
	/// Decode knows and throws ArgumentException otherwise.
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
	/// Any integer cast to Modes is stored without a range check and sent as it is.
	/// </summary>
	public Modes Mode
	{
		get
		{
			return mode;
		}
		set
		{
			mode = value;
		}
	}

	protected override string Mnemonic
	{
		get
		{
			return "CLCORR";
		}
	}

	public object Clone()
	{
		return new ClCorr(this);
	}

	protected override string Compose()
	{
		return Assemble(channel, new VolatileCommandParameter((int)mode));
	}
}
}
