/*
 * Groups SmuVmRanging choices in a descriptor set and picks one for a given mode and boundary
 * pair. When no element fits, it falls back to automatic ranging.
 */
using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
    public class SmuVmRangingSet
        : MbrDescriptorSet, ISmuVmRangingSet {
        public SmuVmRangingSet(params SmuVmRanging[] rangings)
            : base(rangings) {
        }

        #region ISmuVmRangingSet メンバ

		ISmuVmRanging ISmuVmRangingSet.this[int index] {
			get { return this[index]; }
		}

        public new SmuVmRanging this[int index] {
			get { return  (SmuVmRanging) base[index]; }
		}

        /// <summary>
        /// Scans from the last element down to index 0. An element matching both mode and boundary
        /// is returned at once. Otherwise the lowest-index mode-only match wins, and an empty set
        /// or no mode match yields VmAuto.
        /// </summary>
        public new SmuVmRanging Resolve(IDescriptor mode, IDescriptor boundary) {
            SmuVmRanging pwr = null;
            int c = this.Count;
            while (0 < c) {
                SmuVmRanging r = this[--c];
                if (r.Mode.Equals(mode)) {
                    pwr = r;
                    if (r.Boundary.Equals(boundary)) {
                        return r;
                    }
                }
            }
            return (pwr != null) ? pwr : SmuVmRanging.VmAuto;
		}
	#endregion
    }
}
