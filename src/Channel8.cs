/*
 * Fixed channel whose constructor passes number 8 to Channel; Channel.Ch8 holds the shared
 * instance.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("Channel8", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Channel8 : Channel
{

	public Channel8()
		: base(8)
	{
	}
}
}
