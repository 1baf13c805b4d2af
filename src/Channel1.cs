/*
 * Fixed channel whose constructor passes number 1 to Channel; Channel.Ch1 holds the shared
 * instance.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("Channel1", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Channel1 : Channel
{

	public Channel1()
		: base(1)
	{
	}
}
}
