using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics {
    /// <summary>
    /// A sweep mode.
    /// </summary>
    [XmlRoot("SweepMode", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SweepMode : MbrIntegralAsciiCommandParameter, ISweepMode {
        /// <summary>
        /// The linear scale.
        /// </summary>
        public static readonly IDescriptor LinearScale = new Descriptor("Linear");
        /// <summary>
        /// The logarithmic scale.
        /// </summary>
        public static readonly IDescriptor LogScale = new Descriptor("Log");

        /// <summary>
        /// The set of all the scale types.
        /// </summary>
        public static readonly IDescriptorSet Scales = 
                new DescriptorSet {LinearScale, LogScale};

        /// <summary>
        /// The single locus type.
        /// </summary>
        public static readonly IDescriptor SingleLocus = new Descriptor("Single");
        /// <summary>
        /// The double locus type.
        /// </summary>
        public static readonly IDescriptor DoubleLocus = new Descriptor("Double");

        /// <summary>
        /// The set of all the sweep locus types.
        /// </summary>
        public static readonly IDescriptorSet Loci = 
                new DescriptorSet {SingleLocus, DoubleLocus};

        /// <summary>
        /// The Linear Single sweep mode.
        /// </summary>
        public static readonly SweepMode LinearSingle = new LinearSingleSweepMode();
        /// <summary>
        /// The Log Single sweep mode.
        /// </summary>
        public static readonly SweepMode LogSingle    = new LogSingleSweepMode();
        /// <summary>
        /// The Linear Double sweep mode.
        /// </summary>
        public static readonly SweepMode LinearDouble = new LinearDoubleSweepMode();
        /// <summary>
        /// The Log Double sweep mode.
        /// </summary>
        public static readonly SweepMode LogDouble    = new LogDoubleSweepMode();

        [XmlIgnore]
        public abstract IDescriptor Locus { get; }
        [XmlIgnore]
        public abstract IDescriptor Scale { get; }
        public abstract int SampleCountCoeff { get; }

        /// <summary>
        /// Finds out the specified locus in <c>SweepMode.Loci</c>.
        /// </summary>
        public static IDescriptor FindInLoci(string value) {
            for (int i = 0; i < Loci.Count; i++) {
                if (Loci[i].ToString() == value) { return Loci[i]; }
            }
            return null;
        }

        private static readonly SweepMode[] enumeration = new SweepMode[] {
            LinearSingle, LogSingle, LinearDouble,
            LogDouble
        };

        public static int EnumerationLength { get { return enumeration.Length; } }
        public static SweepMode[] Enumerate() { 
            return (SweepMode[]) enumeration.Clone();
        }

        /// <summary>
        /// Gets the instance which corresponds to the given code.
        /// </summary>
        public static SweepMode Decode(int code) {
            foreach (SweepMode sweepMode in enumeration) {
                if (sweepMode.Code == code) {
                    return sweepMode;
                }
            }
            throw new ArgumentException();
        }

        public static SweepMode Map(IDescriptor scale, IDescriptor locus) {
            if (scale == null || locus == null) { throw new ArgumentNullException(); }
            foreach (SweepMode sweepMode in enumeration) {
                if (sweepMode.Scale.Equals(scale) && sweepMode.Locus.Equals(locus)) {
                    return sweepMode;
                } 
            }
            throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// A sweep mode for linear scale.
    /// </summary>
    [XmlRoot("LinearSweepMode", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class LinearSweepMode : SweepMode {
        /// <summary>
        /// <c>SweepMode.LinearScale</c>.
        /// </summary>
        [XmlIgnore]
        public override IDescriptor Scale { get { return SweepMode.LinearScale; } }

        public static readonly LinearSweepMode Single = new LinearSingleSweepMode();
        public static readonly LinearSweepMode Double = new LinearDoubleSweepMode();

        private static readonly LinearSweepMode[] enumeration = 
                new LinearSweepMode[] {Single, Double};

        public static int EnumerationLength { get { return enumeration.Length; } }
        public static LinearSweepMode[] Enumerate() { 
            return (LinearSweepMode[]) enumeration.Clone();
        }
    }

    /// <summary>
    /// A sweep mode for logarithmic scale.
    /// </summary>
    [XmlRoot("LogSweepMode", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class LogSweepMode : SweepMode {
        /// <summary>
        /// <c>SweepMode.LogScale</c>.
        /// </summary>
        [XmlIgnore]
        public override IDescriptor Scale { get { return SweepMode.LogScale; } }

        public static readonly LogSweepMode Single = new LogSingleSweepMode();
        public static readonly LogSweepMode Double = new LogDoubleSweepMode();

        private static readonly LogSweepMode[] enumeration = 
                new LogSweepMode[] {Single, Double};

        public static int EnumerationLength { get { return enumeration.Length; } }
        public static LogSweepMode[] Enumerate() { 
            return (LogSweepMode[]) enumeration.Clone();
        }
    }

    /// <summary>
    /// A sweep mode for linear scale and single locus.
    /// </summary>
    [XmlRoot("LinearSingleSweepMode", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class LinearSingleSweepMode : LinearSweepMode {
        /// <summary>
        /// <c>SweepMode.SingleLocus</c>.
        /// </summary>
        [XmlIgnore]
        public override IDescriptor Locus { get { return SweepMode.SingleLocus; } }
        public override int SampleCountCoeff { get { return 1; } }
        protected override int Value { get { return 1; } }
    }

    /// <summary>
    /// A sweep mode for logarithmic scale and single locus.
    /// </summary>
    [XmlRoot("LogSingleSweepMode", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class LogSingleSweepMode : LogSweepMode {
        /// <summary>
        /// <c>SweepMode.SingleLocus</c>.
        /// </summary>
        [XmlIgnore]
        public override IDescriptor Locus { get { return SweepMode.SingleLocus; } }
        public override int SampleCountCoeff { get { return 1; } }
        protected override int Value { get { return 2; } }
    }

    /// <summary>
    /// A sweep mode for linear scale and double locus.
    /// </summary>
    [XmlRoot("LinearDoubleSweepMode", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class LinearDoubleSweepMode : LinearSweepMode {
        /// <summary>
        /// <c>SweepMode.DoubleLocus</c>.
        /// </summary>
        [XmlIgnore]
        public override IDescriptor Locus { get { return SweepMode.DoubleLocus; } }
        public override int SampleCountCoeff { get { return 2; } }
        protected override int Value { get { return 3; } }
    }

    /// <summary>
    /// A sweep mode for logarithmic scale and double locus.
    /// </summary>
    [XmlRoot("LogDoubleSweepMode", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class LogDoubleSweepMode : LogSweepMode {
        /// <summary>
        /// <c>SweepMode.DoubleLocus</c>.
        /// </summary>
        [XmlIgnore]
        public override IDescriptor Locus { get { return SweepMode.DoubleLocus; } }
        public override int SampleCountCoeff { get { return 2; } }
        protected override int Value { get { return 4; } }
    }
}
