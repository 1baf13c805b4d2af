/*
 * The *STB? query for this model: everything comes from StbQ488_2, and Clone rebuilds the object
 * through the public copy constructor.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    [XmlRoot( "StbQ", Namespace = "Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics" )]
    public class StbQ: StbQ488_2, ICommand
    {
        public StbQ():
            base()
        {
        }

        public StbQ( StbQ x ):
            base(x)
        {
        }

        public object Clone()
        {
            return new StbQ(this);
        }
    }
}
