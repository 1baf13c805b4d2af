/*
 * Collects SmuIsRanging options into an indexed set built on MbrDescriptorSet. It offers typed
 * element access both directly and through the ISmuIsRangingSet interface.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics
{
    public class SmuIsRangingSet : MbrDescriptorSet, ISmuIsRangingSet
    {
        public SmuIsRangingSet(params SmuIsRanging[] rangings) : base(rangings)
            { }

        /// <summary>
        /// The explicit interface indexer forwards to the typed indexer below, so interface callers
        /// get the same element, seen as ISmuIsRanging.
        /// </summary>
        ISmuIsRanging ISmuIsRangingSet.this[int index]
        {
            get { return this[index]; }
        }

        /// <summary>
        /// The new indexer hides the base one and casts its result. An element that is not a
        /// SmuIsRanging would throw InvalidCastException.
        /// </summary>
        public new SmuIsRanging this[int index]
        {
            get { return (SmuIsRanging)base[index]; }
        }
    }
}
