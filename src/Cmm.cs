/*
 * Composes the CMM command from a channel and a mode, sent as the mode's integer value, from
 * Compliance 0 to Both 4.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

[XmlRoot("Cmm", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Cmm : AsciiCommand, ICommand, IAsciiCommand, ICloneable
{

	public enum Modes : int
	{
		Compliance,
		Current,
		Voltage,
		Source,
		Both
	}

	/// <summary>
	/// Holds every mode except Both.
	/// </summary>
	public static readonly ISet<Modes> SingleSideModes = new Set<Modes>(new Modes[] { Modes.Compliance, Modes.Current, Modes.Voltage, Modes.Source });

	/// <summary>
	/// Built from Enum.GetValues, so it holds all five members.
	/// </summary>
	public static readonly ISet<Modes> AllModes = new Set<Modes>((Modes[])Enum.GetValues(typeof(Modes)));

	private Channel channel;

	private Modes mode;

	/// <summary>
	/// Starts on Channel.Null and Compliance, which is sent as 0.
	/// </summary>
	public Cmm()
	{
		channel = Channel.Null;
		mode = Modes.Compliance;
	}

	protected Cmm(Cmm x)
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

	/// <summary>
	/// The setter stores any value, with no check against SingleSideModes or AllModes.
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

	public object Clone()
	{
		return new Cmm(this);
	}

	protected override string Mnemonic
	{
		get
		{
			return "CMM";
		}
	}

	/// <summary>
	/// For example, Ch3 with Voltage gives Assemble(Ch3, 2).
	/// </summary>
	protected override string Compose()
	{
		return Assemble(channel, new VolatileCommandParameter((int)mode));
	}
}
}
