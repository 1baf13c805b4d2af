/*
 * Fixed channel whose constructor passes number 6 to Channel; Channel.Ch6 holds the shared
 * instance.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("Channel6", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Channel6 : Channel
{

	public Channel6()
		: base(6)
	{
	}
}
}
