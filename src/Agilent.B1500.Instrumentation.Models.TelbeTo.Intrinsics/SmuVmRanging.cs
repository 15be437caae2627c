/*
 * Models ranging choices as objects in three families: AUTO, limited-auto and fixed. Each concrete
 * class supplies a display name, a mode descriptor, a boundary descriptor with its numeric value
 * in volts, and a signed integer Value. SmuVmRanging's static constructor makes one instance of
 * each of the nine classes and collects them in Set. The limited-auto and fixed bases each build
 * their own separate four-member set, with a Resolve that maps a boundary to a member.
 * SmuVmRangingSet.Resolve picks a member of any such set by mode and boundary, and CompareTo
 * orders members by their encoded values.
 */
using Agilent.B1500.DataModels;
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics {
    /// <summary>
    /// Mode, Boundary and BoundaryValue are marked XmlIgnore, so XML serialization leaves them out;
    /// their values come only from the concrete type.
    /// </summary>
    [XmlRoot("SmuVmRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SmuVmRanging : MbrIntegralAsciiCommandParameter, ISmuVmRanging {
        public static readonly SmuVmRanging VmAuto;
        public static readonly SmuVmRanging Vm200mVLimitedAuto;
        public static readonly SmuVmRanging Vm2VLimitedAuto;
        public static readonly SmuVmRanging Vm20VLimitedAuto;
        public static readonly SmuVmRanging Vm200VLimitedAuto;
        public static readonly SmuVmRanging Vm200mVFixed;
        public static readonly SmuVmRanging Vm2VFixed;
        public static readonly SmuVmRanging Vm20VFixed;
        public static readonly SmuVmRanging Vm200VFixed;
        public static readonly SmuVmRangingSet Set;

        /// <summary>
        /// Builds one instance per concrete class. Index 0 is AUTO, indexes 1 to 4 are the limited
        /// ranges from 200mV to 200V, and indexes 5 to 8 are the fixed ranges in the same order.
        /// SmuVmRangingSet.Resolve relies on this grouping, because it scans from the end and keeps
        /// the lowest-index mode match.
        /// </summary>
        static SmuVmRanging() {
            SmuVmRanging[] r = new SmuVmRanging[9];
            r[0] = VmAuto = new SmuVmAutoRanging();
            r[1] = Vm200mVLimitedAuto = new SmuVm200mVLimitedAutoRanging();
            r[2] = Vm2VLimitedAuto = new SmuVm2VLimitedAutoRanging();
            r[3] = Vm20VLimitedAuto = new SmuVm20VLimitedAutoRanging();
            r[4] = Vm200VLimitedAuto = new SmuVm200VLimitedAutoRanging();
            r[5] = Vm200mVFixed = new SmuVm200mVFixedRanging();
            r[6] = Vm2VFixed = new SmuVm2VFixedRanging();
            r[7] = Vm20VFixed = new SmuVm20VFixedRanging();
            r[8] = Vm200VFixed = new SmuVm200VFixedRanging();
            Set = new SmuVmRangingSet(r);
        }

        public string Description { get { return string.Empty; } }
        public string Tag { get { return null; } }

        public abstract string Name { get; }
        [XmlIgnore]
        public abstract IDescriptor Mode { get; }
        [XmlIgnore]
        public abstract IDescriptor Boundary { get; }
        /// <summary>
        /// The boundary as a number in volts: 0 for AUTO, 0.2 for 200mV, and 2, 20 and 200 for the
        /// others.
        /// </summary>
        [XmlIgnore]
        public abstract double BoundaryValue { get; }

        public Object Clone() {
            return this;
        }

        public override string ToString() {
            return Name;
        }

        /// <summary>
        /// Orders members by the difference of their Encode() results. A null argument casts to
        /// null and yields 1, so this member sorts after null. An argument of another type throws
        /// InvalidCastException, which is rethrown as ArgumentException.
        /// </summary>
        public override int CompareTo(Object obj) {
            try {
                SmuVmRanging o = (SmuVmRanging) obj;
                return o == null ? 1 : Encode() - o.Encode();
            }
            catch( System.InvalidCastException ) {
                throw new ArgumentException();
            }
        }

        protected SmuVmRanging() { }
    }

    [XmlRoot("SmuVmAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVmAutoRanging : SmuVmRanging {
        public override string Name { get { return "AUTO"; } }
        [XmlIgnore]
        public override IDescriptor Mode     { get { return SmuRanging.Mode.Auto; } } 
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.None; } } 
        /// <summary>
        /// AUTO has Value 0. Limited ranges use 1 to 4 and fixed ranges use -1 to -4, each
        /// ascending with the boundary, so the sign alone separates the families.
        /// </summary>
        protected override int Value         { get { return 0; } }
        public override double BoundaryValue { get { return 0; } }
    }

    [XmlRoot("SmuVmLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SmuVmLimitedAutoRanging : SmuVmRanging {
        /// <summary>
        /// Holds fresh instances, separate from SmuVmRanging's static fields and Set. A member
        /// returned by Resolve therefore has the same type as Vm200mVLimitedAuto and its siblings
        /// but is not the same object.
        /// </summary>
        public static readonly SmuVmRangingSet Set;

        static SmuVmLimitedAutoRanging() {
            SmuVmRanging[] r = new SmuVmRanging[] {
                new SmuVm200mVLimitedAutoRanging(),
                new SmuVm2VLimitedAutoRanging(),
                new SmuVm20VLimitedAutoRanging(),
                new SmuVm200VLimitedAutoRanging()
            };
            Set = new SmuVmRangingSet(r);
        }

        /// <summary>
        /// Linear search for the first member of this family's set whose Boundary equals the
        /// argument. With no match it returns a newly created 2V LTD instance rather than null, so
        /// every unmatched call allocates a new object.
        /// </summary>
        public static SmuVmRanging Resolve( IDescriptor boundary ) {
            for( int i = 0; i < Set.Count; ++i ) {
                if( Set[i].Boundary.Equals(boundary) ) {
                    return Set[i];
                }
            }
            return new SmuVm2VLimitedAutoRanging();    // as default
        }

        [XmlIgnore]
        public override IDescriptor Mode { get { return SmuRanging.Mode.LimitedAuto; } } 
    }

    [XmlRoot("SmuVm200mVLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVm200mVLimitedAutoRanging : SmuVmLimitedAutoRanging {
        public override string Name { get { return "200mV LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V200mV; } } 
        protected override int Value         { get { return 1; } }
        public override double BoundaryValue { get { return 0.2; } }
    }

    [XmlRoot("SmuVm2VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVm2VLimitedAutoRanging : SmuVmLimitedAutoRanging {
        public override string Name { get { return "2V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V2V; } } 
        protected override int Value         { get { return 2; } }
        public override double BoundaryValue { get { return 2; } }
    }
    
    [XmlRoot("SmuVm20VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVm20VLimitedAutoRanging : SmuVmLimitedAutoRanging {
        public override string Name { get { return "20V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V20V; } } 
        protected override int Value         { get { return 3; } }
        public override double BoundaryValue { get { return 20; } }
    }

    [XmlRoot("SmuVm200VLimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVm200VLimitedAutoRanging : SmuVmLimitedAutoRanging {
        public override string Name { get { return "200V LTD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V200V; } } 
        protected override int Value         { get { return 4; } }
        public override double BoundaryValue { get { return 200; } }
    }
    
    [XmlRoot("SmuVmFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SmuVmFixedRanging : SmuVmRanging {
        public static readonly SmuVmRangingSet Set;

        /// <summary>
        /// Same pattern as the limited-auto family: four fresh instances, not the ones held in
        /// SmuVmRanging.Set.
        /// </summary>
        static SmuVmFixedRanging() {
            SmuVmRanging[] r = new SmuVmRanging[] {
                new SmuVm200mVFixedRanging(),
                new SmuVm2VFixedRanging(),
                new SmuVm20VFixedRanging(),
                new SmuVm200VFixedRanging()
            };
            Set = new SmuVmRangingSet(r);
        }

        /// <summary>
        /// Same search as SmuVmLimitedAutoRanging.Resolve, but over the fixed set. An unmatched
        /// boundary yields a new 2V FXD instance.
        /// </summary>
        public static SmuVmRanging Resolve( IDescriptor boundary ) {
            for( int i = 0; i < Set.Count; ++i ) {
                if( Set[i].Boundary.Equals(boundary) ) {
                    return Set[i];
                }
            }
            return new SmuVm2VFixedRanging();    // as default
        }

        [XmlIgnore]
        public override IDescriptor Mode { get { return SmuRanging.Mode.Fixed; } } 
    }

    [XmlRoot("SmuVm200mVFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVm200mVFixedRanging : SmuVmFixedRanging {
        public override string Name { get { return "200mV FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V200mV; } } 
        /// <summary>
        /// Fixed ranges use the negated limited-auto Values: 200mV is 1 when limited and -1 when
        /// fixed.
        /// </summary>
        protected override int Value         { get { return -1; } }
        public override double BoundaryValue { get { return 0.2; } }
    }

    [XmlRoot("SmuVm2VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVm2VFixedRanging : SmuVmFixedRanging {
        public override string Name { get { return "2V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V2V; } } 
        protected override int Value         { get { return -2; } }
        public override double BoundaryValue { get { return 2; } }
    }
    
    [XmlRoot("SmuVm20VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVm20VFixedRanging : SmuVmFixedRanging {
        public override string Name { get { return "20V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V20V; } } 
        protected override int Value         { get { return -3; } }
        public override double BoundaryValue { get { return 20; } }
    }

    [XmlRoot("SmuVm200VFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVm200VFixedRanging : SmuVmFixedRanging {
        public override string Name { get { return "200V FXD"; } }
        [XmlIgnore]
        public override IDescriptor Boundary { get { return SmuRanging.VBoundary.V200V; } } 
        protected override int Value         { get { return -4; } }
        public override double BoundaryValue { get { return 200; } }
    }

    /// <summary>
    /// A typed view over MbrDescriptorSet. Elements go in as SmuVmRanging through the constructor,
    /// which is what lets the indexer cast them back.
    /// </summary>
    public class SmuVmRangingSet : MbrDescriptorSet, ISmuVmRangingSet {
        public SmuVmRangingSet(params SmuVmRanging[] rangings) : base(rangings) { }

        /// <summary>
        /// Explicit interface indexer that forwards to the typed indexer, so interface callers see
        /// the same objects.
        /// </summary>
        ISmuVmRanging ISmuVmRangingSet.this[int index] { get { return this[index]; } }

        public new SmuVmRanging this[int index] {
            get { return (SmuVmRanging) base[index]; } 
        }

        /// <summary>
        /// Scans from the last element to the first. Every member whose Mode equals mode becomes
        /// the tentative result, so the tentative ends as the lowest-index member with that mode. A
        /// member matching both mode and boundary returns at once. Over SmuVmRanging.Set, mode
        /// Fixed with boundary V20V first visits index 8 (200V FXD, mode only), then reaches index
        /// 7 (20V FXD) and returns it. Mode LimitedAuto with a boundary none of them carry ends on
        /// index 1, which is 200mV LTD.
        /// </summary>
        public SmuVmRanging Resolve( IDescriptor mode, IDescriptor boundary ) {
            SmuVmRanging tentative = null;
            int i = Count;
            while( i > 0 ) {
                SmuVmRanging cur = this[--i];
                if( cur.Mode.Equals(mode) ) {
                    tentative = cur;
                    if( cur.Boundary.Equals(boundary) ) return cur;
                }
            }
            // If no member has the requested mode, including when the set is empty, this returns
            // the shared VmAuto instance rather than null.
            return tentative != null ? tentative : SmuVmRanging.VmAuto;
        }
    }
}
