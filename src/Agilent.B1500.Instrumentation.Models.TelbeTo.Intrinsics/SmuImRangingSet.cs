/*
 * Holds an ordered set of SmuImRanging entries and picks one for a mode and boundary, falling back
 * to ImAuto.
 */
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    public class SmuImRangingSet : MbrDescriptorSet, ISmuImRangingSet
    {
        public SmuImRangingSet(params SmuImRanging[] rangings) : base(rangings) { }

        /// <summary>
        /// Forwards to the typed indexer below.
        /// </summary>
        ISmuImRanging ISmuImRangingSet.this[int index] { get { return this[index]; } }

        public new SmuImRanging this[int index]
        {
            get { return (SmuImRanging)base[index]; }
        }

        public SmuImRanging Resolve(IDescriptor mode, IDescriptor boundary)
        {
            SmuImRanging tentative = null;
            // Scans from the last entry down, so the highest-index exact match wins.
            for (int i = Count; i > 0; )
            {
                var ranging = this[--i];
                if (ranging.Mode.Equals(mode))
                {
                    // Overwritten on each mode match, so it ends as the lowest-index one; for
                    // [A(m,b1), B(m,b2)] and boundary b3, A is returned.
                    tentative = ranging;
                    if (ranging.Boundary.Equals(boundary))
                    {
                        return ranging;
                    }
                }
            }
            // Tentative is null only when no entry has the requested mode.
            return tentative ?? SmuImRanging.ImAuto;
        }
    }
}
