/*
 * Fixed channel whose constructor passes number 9 to Channel; Channel.Ch9 holds the shared
 * instance.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("Channel9", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Channel9 : Channel
{

	public Channel9()
		: base(9)
	{
	}
}
}
