/*
 * Fixed channel whose constructor passes number 4 to Channel; Channel.Ch4 holds the shared
 * instance.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("Channel4", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Channel4 : Channel
{

	public Channel4()
		: base(4)
	{
	}
}
}
