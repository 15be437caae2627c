/*
 * Holds fixed limits for wait-time parameters, one nested class per parameter, each giving a
 * minimum, maximum, resolution and default in seconds as compile-time constants. The classes hold
 * no state and need no instances; each name reads its constants directly, for example
 * WaitTimeTraits.StepPeriodTraits.MinValue.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// Gives the traits of the parameters which are used to set the enumerated wait time modes
    /// where appropriate.
    /// </summary>
    public class WaitTimeTraits
    {
        #region HoldTime traits

        public class HoldTimeTraits
        {
            public const double MinValue = 0.0; // 0s
            public const double MaxValue = 100000.0; // 100000s
            /// <summary>
            /// The resolution is the step size, so the full 0 to 100000 s range spans 1e11 steps of
            /// 1 us.
            /// </summary>
            public const double Resolution = 1.0e-6; // 1us
            public const double DefaultValue = 0.0; // 0s
        }

        #endregion

        #region DelayTime traits

        /// <summary>
        /// Same limits as HoldTimeTraits.
        /// </summary>
        public class DelayTimeTraits
        {
            public const double MinValue = 0.0; // 0s
            public const double MaxValue = 100000.0; // 100000s
            public const double Resolution = 1.0e-6; // 1us
            public const double DefaultValue = 0.0; // 0s
        }

        #endregion

        #region StepPeriod traits

        public class StepPeriodTraits
        {
            /// <summary>
            /// Period limits start at 5 ms rather than zero, and each default equals that minimum,
            /// so an unset period is still in range.
            /// </summary>
            public const double MinValue = 5.0e-3; // 5ms
            public const double MaxValue = 100000.0; // 100000s
            public const double Resolution = 1.0e-6; // 1us
            /// <summary>
            /// Written as 0.005, the same value as 5.0e-3 in PulsePeriodTraits.
            /// </summary>
            public const double DefaultValue = 0.005; // 5ms
        }

        #endregion

        #region PulsePeriod traits

        public class PulsePeriodTraits
        {
            public const double MinValue = 5.0e-3; // 5ms
            public const double MaxValue = 100000.0; // 100000s
            public const double Resolution = 1.0e-6; // 1us
            public const double DefaultValue = 5.0e-3; // 5ms
        }

        #endregion

        #region MeasurementDelay traits

        public class MeasurementDelayTraits
        {
            public const double MinValue = 0.0; // 0s
            public const double MaxValue = 100000.0; // 100000s
            public const double Resolution = 1.0e-6; // 1us
            public const double DefaultValue = 0.0; // 0s
        }

        #endregion

        #region PulseMeasDelay traits

        /// <summary>
        /// Same limits as MeasurementDelayTraits.
        /// </summary>
        public class PulseMeasDelayTraits
        {
            public const double MinValue = 0.0; // 0s
            public const double MaxValue = 100000.0; // 100000s
            public const double Resolution = 1.0e-6; // 1us
            public const double DefaultValue = 0.0; // 0s
        }

        #endregion
    }
}
