/*
 * Holds a ChannelCollection and composes the CL command by passing its channels to Assemble in
 * list order.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{

[XmlRoot("Cl", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Cl : AsciiCommand, ICommand, IAsciiCommand, ICloneable
{

	private ChannelCollection channels;

	public Cl()
	{
		channels = new ChannelCollection();
	}

	public Cl(params Channel[] channels)
	{
		this.channels = new ChannelCollection(channels);
	}

	protected Cl(Cl x)
		: base(x)
	{
		// Rebuilds a collection from the source's channels, so the clone does not share the
		// collection object.
		channels = new ChannelCollection(x.channels.ToArray());
	}

	public ChannelCollectionCore ChannelCollectionCore
	{
		get
		{
			return channels.ToCore();
		}
		// A null value throws ArgumentNullException, and duplicates or too many channels throw
		// ArgumentException, through ChannelCollection's checks.
		set
		{
			channels = new ChannelCollection(value);
		}
	}

	[XmlIgnore]
	public ChannelCollection Channels
	{
		get
		{
			return channels;
		}
		// Null is replaced by an empty collection; a non-null value is stored as given, not
		// copied.
		set
		{
			channels = ((value == null) ? new ChannelCollection() : value);
		}
	}

	public object Clone()
	{
		return new Cl(this);
	}

	protected override string Mnemonic
	{
		get
		{
			return "CL";
		}
	}

	protected override string Compose()
	{
		return Assemble(channels.ToArray());
	}
}
}
