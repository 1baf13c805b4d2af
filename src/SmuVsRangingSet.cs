/*
 * A typed descriptor set of voltage-source rangings. The constructor hands the array to
 * MbrDescriptorSet, and the interface indexer forwards to the new indexer, which casts the base
 * element.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    public class SmuVsRangingSet
        : MbrDescriptorSet, ISmuVsRangingSet {
        public SmuVsRangingSet(params SmuVsRanging[] rangings)
            : base(rangings) {
        }

        #region ISmuVsRangingSet メンバ

		ISmuVsRanging ISmuVsRangingSet.this[int index] {
			get { return this[index]; }
		}

        public new SmuVsRanging this[int index] {
			get { return  (SmuVsRanging) base[index]; }
		}
		#endregion
	}
}
