// The part of the B1500 framework that this library uses, written here from its callers.
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics
{
    /// <summary>
    /// The descriptors of the SMU rangings: the modes and the range boundaries.
    /// </summary>
    public static class SmuRanging
    {
        /// <summary>
        /// Ranging modes as Descriptor instances: ToString gives the quoted name, Description is
        /// empty, Tag is null, and Clone returns the same instance, so a clone stays
        /// reference-equal to its field.
        /// </summary>
        public static class Mode
        {
            public static readonly IDescriptor Auto = new Descriptor("Auto");
            public static readonly IDescriptor LimitedAuto = new Descriptor("Limited Auto");
            public static readonly IDescriptor Fixed = new Descriptor("Fixed");
        }

        /// <summary>
        /// Current boundaries in ascending order from 10nA to 10A, after a None entry; they are
        /// plain IDescriptor fields, so their type alone does not tell a current boundary from a
        /// voltage one.
        /// </summary>
        public static class IBoundary
        {
            public static readonly IDescriptor None = new Descriptor("None");
            public static readonly IDescriptor I10nA = new Descriptor("10nA");
            public static readonly IDescriptor I100nA = new Descriptor("100nA");
            public static readonly IDescriptor I1uA = new Descriptor("1uA");
            public static readonly IDescriptor I10uA = new Descriptor("10uA");
            public static readonly IDescriptor I100uA = new Descriptor("100uA");
            public static readonly IDescriptor I1mA = new Descriptor("1mA");
            public static readonly IDescriptor I10mA = new Descriptor("10mA");
            public static readonly IDescriptor I100mA = new Descriptor("100mA");
            public static readonly IDescriptor I1A = new Descriptor("1A");
            public static readonly IDescriptor I1_5A = new Descriptor("1.5A");
            public static readonly IDescriptor I3A = new Descriptor("3A");
            public static readonly IDescriptor I10A = new Descriptor("10A");
        }

        /// <summary>
        /// Voltage boundaries in ascending order from 200mV to 200V, after None; this None and the
        /// None of IBoundary are separate instances, so they differ by reference though both print
        /// None.
        /// </summary>
        public static class VBoundary
        {
            public static readonly IDescriptor None = new Descriptor("None");
            public static readonly IDescriptor V200mV = new Descriptor("200mV");
            public static readonly IDescriptor V2V = new Descriptor("2V");
            public static readonly IDescriptor V20V = new Descriptor("20V");
            public static readonly IDescriptor V200V = new Descriptor("200V");
        }
    }
}
