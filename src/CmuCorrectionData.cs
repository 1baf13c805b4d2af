/*
 * Abstract base for commands that carry a channel, a frequency from 1000 to 5000000 inclusive, and
 * an optional pair of primary and secondary values. NaN marks a value as unset. The pair is sent
 * only when both values are set. Subclasses supply Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

[XmlRoot("CmuCorrectionData", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
[Obsolete("Used with F/W revision below A.00.80")]
public abstract class CmuCorrectionData : AsciiCommand, ICommand, IAsciiCommand, ICloneable
{

	public const double MinFrequency = 1000.0;

	public const double MaxFrequency = 5000000.0;

	private Channel channel;

	private double frequency;

	private double primary;

	private double secondary;

	public abstract object Clone();

	protected CmuCorrectionData()
	{
		channel = Channel.Null;
		// Starts at the lower bound, so the default already lies within the range the setter
		// enforces.
		frequency = MinFrequency;
		// NaN means unset, which makes Compose leave both values out.
		primary = double.NaN;
		secondary = double.NaN;
	}

	protected CmuCorrectionData(CmuCorrectionData x)
		: base(x)
	{
		channel = x.channel;
		frequency = x.frequency;
		primary = x.primary;
		secondary = x.secondary;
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

	public double Frequency
	{
		get
		{
			return frequency;
		}
		set
		{
			// The bounds are inclusive. A NaN value fails the check and throws.
			if (!(value >= MinFrequency && value <= MaxFrequency))
			{
				throw new ArgumentOutOfRangeException();
			}
			frequency = value;
		}
	}

	/// <summary>
	/// No range check; assigning NaN marks the value as unset again.
	/// </summary>
	public double Primary
	{
		get
		{
			return primary;
		}
		set
		{
			primary = value;
		}
	}

	public double Secondary
	{
		get
		{
			return secondary;
		}
		set
		{
			secondary = value;
		}
	}

	protected override string Compose()
	{
		// Both values must be numbers for either to be sent. For example, primary 1.5 with
		// secondary NaN sends only the channel and the frequency.
		if (!double.IsNaN(primary) && !double.IsNaN(secondary))
		{
			return Assemble(channel, new VolatileCommandParameter(frequency), new VolatileCommandParameter(primary), new VolatileCommandParameter(secondary));
		}
		return Assemble(channel, new VolatileCommandParameter(frequency));
	}
}
}
