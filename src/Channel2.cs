/*
 * Fixed channel whose constructor passes number 2 to Channel; Channel.Ch2 holds the shared
 * instance.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("Channel2", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Channel2 : Channel
{

	public Channel2()
		: base(2)
	{
	}
}
}
