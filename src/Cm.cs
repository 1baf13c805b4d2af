/*
 * Composes the CM command with a single Switch parameter, which defaults to Switch.On.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("Cm", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Cm : AsciiCommand
{

	private Switch mode;

	public Cm()
	{
		mode = Switch.On;
	}

	protected Cm(Cm x)
		: base(x)
	{
		mode = x.mode;
	}

	[XmlIgnore]
	public Switch Mode
	{
		get
		{
			return mode;
		}
		// Null falls back to Switch.On instead of throwing.
		set
		{
			mode = ((value == null) ? Switch.On : value);
		}
	}

	/// <summary>
	/// XML carries the switch as its code, and Switch.Decode converts it back.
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

	public object Clone()
	{
		return new Cm(this);
	}

	protected override string Mnemonic
	{
		get
		{
			return "CM";
		}
	}

	protected override string Compose()
	{
		return Assemble(mode);
	}
}
}
