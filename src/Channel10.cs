/*
 * Fixed channel whose constructor passes number 10 to Channel; Channel.Ch10 holds the shared
 * instance.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
[XmlRoot("Channel10", Namespace="Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics")]
public class Channel10 : Channel
{

	public Channel10()
		: base(10)
	{
	}
}
}
