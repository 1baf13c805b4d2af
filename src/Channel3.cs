/*
 * Fixed channel whose constructor passes number 3 to Channel; Channel.Ch3 holds the shared
 * instance.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("Channel3", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Channel3 : Channel
{

	public Channel3()
		: base(3)
	{
	}
}
}
