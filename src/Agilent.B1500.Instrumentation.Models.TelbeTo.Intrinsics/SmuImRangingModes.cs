/*
 * Groups the concrete range classes into two families. Each family has a shared static Set holding
 * one instance per range and a Resolve lookup that maps a boundary descriptor back to a range
 * object. Each family also sets its own Mode, so the concrete classes only supply Name, Boundary,
 * Value and BoundaryValue. Resolve compares descriptors with Equals and walks the Set in order,
 * returning the first match.
 */
using System;
using System.Xml;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot("SmuImLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SmuImLimitedAutoRanging : SmuImRanging
    {
        /// <summary>
        /// The static initializer creates this set once per type; its shared instances run from 10
        /// nA to 10 A, matching codes 1 to 12.
        /// </summary>
        public static readonly SmuImRangingSet Set = new SmuImRangingSet(
            new SmuIm10nALimitedAutoRanging(),
            new SmuIm100nALimitedAutoRanging(),
            new SmuIm1uALimitedAutoRanging(),
            new SmuIm10uALimitedAutoRanging(),
            new SmuIm100uALimitedAutoRanging(),
            new SmuIm1mALimitedAutoRanging(),
            new SmuIm10mALimitedAutoRanging(),
            new SmuIm100mALimitedAutoRanging(),
            new SmuIm1ALimitedAutoRanging(),
            new SmuIm1_5ALimitedAutoRanging(),
            new SmuIm3ALimitedAutoRanging(),
            new SmuIm10ALimitedAutoRanging());

        /// <summary>
        /// For example, Resolve(IBoundary.I1mA) matches at position 5 and returns the shared 1 mA
        /// instance, while a boundary that matches no entry gets a fresh 100 nA object rather than
        /// the one held in Set.
        /// </summary>
        public static SmuImRanging Resolve(IDescriptor boundary)
        {
            for (int i = 0; i < Set.Count; i++)
            {
                if (Set[i].Boundary.Equals(boundary))
                {
                    return Set[i];
                }
            }
            return new SmuIm100nALimitedAutoRanging();
        }


        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Mode
        {
            get
            {
                return SmuRanging.Mode.LimitedAuto;
            }
        }
    }




    [System.Xml.Serialization.XmlRoot("SmuImFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SmuImFixedRanging : SmuImRanging
    {
        /// <summary>
        /// The same twelve boundaries in the same order as the limited-auto set, carrying codes -1
        /// to -12.
        /// </summary>
        public static readonly SmuImRangingSet Set = new SmuImRangingSet(
            new SmuIm10nAFixedRanging(),
            new SmuIm100nAFixedRanging(),
            new SmuIm1uAFixedRanging(),
            new SmuIm10uAFixedRanging(),
            new SmuIm100uAFixedRanging(),
            new SmuIm1mAFixedRanging(),
            new SmuIm10mAFixedRanging(),
            new SmuIm100mAFixedRanging(),
            new SmuIm1AFixedRanging(),
            new SmuIm1_5AFixedRanging(),
            new SmuIm3AFixedRanging(),
            new SmuIm10AFixedRanging());

        /// <summary>
        /// Performs the same ordered scan as the limited-auto Resolve, but an unmatched boundary
        /// yields a new 100 mA fixed instance instead.
        /// </summary>
        public static SmuImRanging Resolve(IDescriptor boundary)
        {
            for (int i = 0; i < Set.Count; i++)
            {
                if (Set[i].Boundary.Equals(boundary))
                {
                    return Set[i];
                }
            }
            return new SmuIm100mAFixedRanging();
        }


        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Mode
        {
            get
            {
                return SmuRanging.Mode.Fixed;
            }
        }
    }
}
