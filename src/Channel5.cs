/*
 * Fixed channel whose constructor passes number 5 to Channel; Channel.Ch5 holds the shared
 * instance.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("Channel5", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Channel5 : Channel
{

	public Channel5()
		: base(5)
	{
	}
}
}
