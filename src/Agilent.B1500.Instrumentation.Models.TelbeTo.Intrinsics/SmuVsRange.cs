namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics {
    /// <summary>
    /// A SMU voltage source range.
    /// </summary>
    public abstract class SmuVsRange {
        /// <summary>
        /// A 200-mV range for B2900.
        /// </summary>
        public static readonly SmuVsRange Vs200mVb0 = new SmuVs200mVRangeB2900();
        /// <summary>
        /// A 2-V range for B2900.
        /// </summary>
        public static readonly SmuVsRange Vs2Vb0 = new SmuVs2VRangeB2900();
        /// <summary>
        /// A 20-V range for B2900.
        /// </summary>
        public static readonly SmuVsRange Vs20Vb0 = new SmuVs20VRangeB2900();
        /// <summary>
        /// A 200-V range for B2900.
        /// </summary>
        public static readonly SmuVsRange Vs200Vb0 = new SmuVs200VRangeB2900();
        /// <summary>
        /// A 200-mV range for B2910.
        /// </summary>
        public static readonly SmuVsRange Vs200mVb1 = new SmuVs200mVRangeB2910();
        /// <summary>
        /// A 2-V range for B2910.
        /// </summary>
        public static readonly SmuVsRange Vs2Vb1 = new SmuVs2VRangeB2910();
        /// <summary>
        /// A 20-V range for B2910.
        /// </summary>
        public static readonly SmuVsRange Vs20Vb1 = new SmuVs20VRangeB2910();
        /// <summary>
        /// A 200-V range for B2910.
        /// </summary>
        public static readonly SmuVsRange Vs200Vb1 = new SmuVs200VRangeB2910();
        /// <summary>
        /// The largest value which this range can set as an SMU voltage setup value.
        /// </summary>
        /// <remarks>
        /// The range that this instance represents can output voltages up to this value.
        /// Greater values are invalid as SMU voltage setup values for the range.
        /// </remarks>
        public abstract double AbsMaxValue { get; }
        /// <summary>
        /// A nominal value of the range.
        /// </summary>
        /// <remarks>
        /// This value may be used for the range selection.
        /// </remarks>
        public abstract double NominalValue { get; }
        /// <summary>
        /// The resolution of (the setup value for) the range.
        /// </summary>
        public abstract double Resolution { get; }
    }

    /// <summary>
    /// The 200-mV range of B2900.
    /// </summary>
    public class SmuVs200mVRangeB2900 : SmuVsRange {
        /// <summary>
        /// 0.21.
        /// </summary>
        public override double AbsMaxValue { get { return 0.21; } }
        /// <summary>
        /// 0.2.
        /// </summary>
        public override double NominalValue { get { return 0.2; } }
        /// <summary>
        /// 1 uV.
        /// </summary>
        public override double Resolution { get { return 1.0e-6; } }
    }

    /// <summary>
    /// The 200-mV range of B2910.
    /// </summary>
    public class SmuVs200mVRangeB2910 : SmuVsRange {
        /// <summary>
        /// 0.21.
        /// </summary>
        public override double AbsMaxValue { get { return 0.21; } }
        /// <summary>
        /// 0.2.
        /// </summary>
        public override double NominalValue { get { return 0.2; } }
        /// <summary>
        /// 100 nV.
        /// </summary>
        public override double Resolution { get { return 1.0e-7; } }
    }

    /// <summary>
    /// The 2-V range of B2900.
    /// </summary>
    public class SmuVs2VRangeB2900 : SmuVsRange {
        /// <summary>
        /// 2.1.
        /// </summary>
        public override double AbsMaxValue { get { return 2.1; } }
        /// <summary>
        /// 2.
        /// </summary>
        public override double NominalValue { get { return 2; } }
        /// <summary>
        /// 10 uV.
        /// </summary>
        public override double Resolution { get { return 1.0e-5; } }
    }

    /// <summary>
    /// The 2-V range of B2910.
    /// </summary>
    public class SmuVs2VRangeB2910 : SmuVsRange {
        /// <summary>
        /// 2.1.
        /// </summary>
        public override double AbsMaxValue { get { return 2.1; } }
        /// <summary>
        /// 2.
        /// </summary>
        public override double NominalValue { get { return 2; } }
        /// <summary>
        /// 1 uV.
        /// </summary>
        public override double Resolution { get { return 1.0e-6; } }
    }

    /// <summary>
    /// The 20-V range of B2900.
    /// </summary>
    public class SmuVs20VRangeB2900 : SmuVsRange {
        /// <summary>
        /// 21.
        /// </summary>
        public override double AbsMaxValue { get { return 21; } }
        /// <summary>
        /// 20.
        /// </summary>
        public override double NominalValue { get { return 20; } }
        /// <summary>
        /// 100 uV.
        /// </summary>
        public override double Resolution { get { return 1.0e-4; } }
    }

    /// <summary>
    /// The 20-V range of B2910.
    /// </summary>
    public class SmuVs20VRangeB2910 : SmuVsRange {
        /// <summary>
        /// 21.
        /// </summary>
        public override double AbsMaxValue { get { return 21; } }
        /// <summary>
        /// 20.
        /// </summary>
        public override double NominalValue { get { return 20; } }
        /// <summary>
        /// 10 uV.
        /// </summary>
        public override double Resolution { get { return 1.0e-5; } }
    }

    /// <summary>
    /// The 200-V range of B2900.
    /// </summary>
    public class SmuVs200VRangeB2900 : SmuVsRange {
        /// <summary>
        /// 210.
        /// </summary>
        public override double AbsMaxValue { get { return 210; } }
        /// <summary>
        /// 200.
        /// </summary>
        public override double NominalValue { get { return 200; } }
        /// <summary>
        /// 1 mV.
        /// </summary>
        public override double Resolution { get { return 1.0e-3; } }
    }

    /// <summary>
    /// The 200-V range of B2910.
    /// </summary>
    public class SmuVs200VRangeB2910 : SmuVsRange {
        /// <summary>
        /// 210.
        /// </summary>
        public override double AbsMaxValue { get { return 210; } }
        /// <summary>
        /// 200.
        /// </summary>
        public override double NominalValue { get { return 200; } }
        /// <summary>
        /// 100 uV.
        /// </summary>
        public override double Resolution { get { return 1.0e-4; } }
    }
}
