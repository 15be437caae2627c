using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics {
    /// <summary>
    /// An SMU voltage source ranging type.
    /// </summary>
    [XmlRoot("SmuVsRanging", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SmuVsRanging : MbrIntegralAsciiCommandParameter, ISmuVsRanging {
        /// <summary>
        /// Automatic ranging</summary>
        public static readonly SmuVsRanging VsAuto;
        /// <summary>
        /// 200-mV limited automatic ranging.
        /// </summary>
        public static readonly SmuVsRanging Vs200mVLimitedAuto;
        /// <summary>
        /// 2-V limited automatic ranging.
        /// </summary>
        public static readonly SmuVsRanging Vs2VLimitedAuto;
        /// <summary>
        /// 20-V limited automatic ranging.
        /// </summary>
        public static readonly SmuVsRanging Vs20VLimitedAuto;
        /// <summary>
        /// 200-V limited automatic ranging.
        /// </summary>
        public static readonly SmuVsRanging Vs200VLimitedAuto;

        /// <summary>
        /// The complete set of the SMU voltage source rangings.
        /// </summary>
        public static readonly SmuVsRangingSet Set;
        /// <remarks>
        /// This variable is declared forward in this source file, which invalidates 
        /// the member definitions above. Therefore they must appear after this
        /// declaration, but static initialization order between .cs files is not
        /// guaranteed. So, a static constructor has been added.
        /// </remarks>
        static SmuVsRanging() {
            SmuVsRanging[] array = new SmuVsRanging[] {
                     VsAuto = new SmuVsAutoRanging(),
                     Vs200mVLimitedAuto = new SmuVs200mVLimitedAutoRanging(),
                     Vs2VLimitedAuto = new SmuVs2VLimitedAutoRanging(),
                     Vs20VLimitedAuto = new SmuVs20VLimitedAutoRanging(),
                     Vs200VLimitedAuto = new SmuVs200VLimitedAutoRanging()
                 };
            Set = new SmuVsRangingSet(array);
        }

        /// <summary>
        /// Gets the instance which corresponds to the given code.
        /// </summary>
        public static SmuVsRanging Decode(int code) {
            foreach (SmuVsRanging ranging in Set) {
                if (ranging.Code == code) {
                    return ranging;
                }
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// The name of the integral value of this type.
        /// </summary>
        public abstract string Name { get; }

        public string Description { get { return String.Empty; } }

        public string Tag { get { return null; } }

        public object Clone() { return this; }
        
        public override string ToString() { return Name; }
    }

    /// <summary>
    /// An automatic ranging for SMU voltage source.
    /// </summary>
    [XmlRoot("SmuVsAutoRanging", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVsAutoRanging : SmuVsRanging {
        public override string Name { get { return "AUTO"; } }
        protected override int Value { get { return 0; } }
    }

    /// <summary>
    /// A 200-mV limited automatic ranging for SMU voltage source.
    /// </summary>
    [XmlRoot("SmuVs200mVLimitedAutoRanging", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVs200mVLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "200mV LTD"; } }
        protected override int Value { get { return 1; } }
    }

    /// <summary>
    /// A 2-V limited automatic ranging for SMU voltage source.
    /// </summary>
    [XmlRoot("SmuVs2VLimitedAutoRanging", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVs2VLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "2V LTD"; } }
        protected override int Value { get { return 2; } }
    }

    /// <summary>
    /// A 20-V limited automatic ranging for SMU voltage source.
    /// </summary>
    [XmlRoot("SmuVs20VLimitedAutoRanging", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVs20VLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "20V LTD"; } }
        protected override int Value { get { return 3; } }
    }

    /// <summary>
    /// A 200-V limited automatic ranging for SMU voltage source.
    /// </summary>
    [XmlRoot("SmuVs200VLimitedAutoRanging", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuVs200VLimitedAutoRanging : SmuVsRanging {
        public override string Name { get { return "200V LTD"; } }
        protected override int Value { get { return 4; } }
    }

    /// <summary>
    /// A set of the SMU voltage source ranging types.
    /// </summary>
    public class SmuVsRangingSet : MbrDescriptorSet, ISmuVsRangingSet {
        public SmuVsRangingSet(params SmuVsRanging[] rangings) : base(rangings) {}
        // This declaration is generated in a C# source
        public new SmuVsRanging this[int index] { get { return (SmuVsRanging) base[index]; } }
        ISmuVsRanging ISmuVsRangingSet.this[int index] { get { return this[index]; } }
    }
}
