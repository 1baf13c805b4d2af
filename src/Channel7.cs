/*
 * Fixed channel whose constructor passes number 7 to Channel; Channel.Ch7 holds the shared
 * instance.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("Channel7", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Channel7 : Channel
{

	public Channel7()
		: base(7)
	{
	}
}
}
