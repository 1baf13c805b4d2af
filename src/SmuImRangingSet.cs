/*
 * Holds an indexed collection of SmuImRanging objects and exposes it through a typed indexer and
 * the service-interface indexer. It also picks the best ranging for a requested mode and boundary,
 * falling back to SmuImRanging.ImAuto.
 */
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TalroBex.Intrinsics {
	using ISmuImRangingSetServiceInterface    = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface.ISmuImRangingSet;
	using ISmuImRangingServiceInterface       = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface.ISmuImRanging;
	
	using IAsciiCommandParameterInterface     = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.IAsciiCommandParameter;
	
	
	public class SmuImRangingSet :
		MbrDescriptorSet,
		ISmuImRangingSetServiceInterface
	{
		public SmuImRangingSet( params SmuImRanging[] rangings ) : base( rangings ){
		}
		
		/// <summary>
		/// This explicit interface implementation forwards to the typed indexer, so both views
		/// return the same element.
		/// </summary>
		ISmuImRangingServiceInterface ISmuImRangingSetServiceInterface.this[int index] {
			get {
				return this[index];
			}
		}
		
		public SmuImRanging this[int index] {
			get {
				return (SmuImRanging)base[index];
			}
		}
		
		/// <summary>
		/// Scans from the last element to the first. An exact mode-and-boundary match returns at
		/// once. Otherwise each mode match overwrites candidate, which therefore ends as the
		/// lowest-index one. Example: with [A(M,b1), B(M,b2)], Resolve(M,b3) returns A. An empty
		/// set, or one with no mode match, returns ImAuto.
		/// </summary>
		public SmuImRanging Resolve(IDescriptor mode, IDescriptor boundary) {
			SmuImRanging candidate = null;
			int i = base.Count;
			while(i > 0) {
				var ranging = this[--i];
				if(ranging.Mode.Equals(mode)) {
					candidate = ranging;
					if(ranging.Boundary.Equals(boundary)) {
						return ranging;
					};
				};
			};
			if(null != candidate) {
				return candidate;
			};
			return SmuImRanging.ImAuto;
		}
		

	}

}
