/*
 * Channel with number -1, shared as Channel.Null and used as the default channel of the commands.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("NullChannel", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class NullChannel : Channel
{

	public NullChannel()
		: base(-1)
	{
	}
}
}
