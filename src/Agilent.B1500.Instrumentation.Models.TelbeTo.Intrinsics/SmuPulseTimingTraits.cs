/*
 * Describes the timing limits for a pulse (period, measurement delay, pulse delay, duration and
 * duty cycle) as small trait objects, and turns timing values into IQualifiedDouble results. The
 * constructor is private, so the four static presets are the only instances. Each preset bundles
 * one trait object per timing quantity and always gets its own PeriodTraits. The instance methods
 * read minima, maxima and resolutions from those traits and pass inputs through the shared Qualify
 * helper at each quantity's resolution. They also derive dependent limits, such as the longest
 * delay that still fits inside a period, and DurationTraits picks a maximum pulse duration from
 * source and compliance levels.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    public class SmuPulseTimingTraits
    {
        /// <summary>
        /// Fallback preset: its measurement delay, pulse delay and duration traits report a
        /// resolution of 0, and measurement delay and duration reach up to double.MaxValue, so
        /// almost any value passes TestDuration. Its period traits are still the ordinary
        /// PeriodTraits, with a 1E-6 resolution.
        /// </summary>
        public static readonly SmuPulseTimingTraits Null =
            new SmuPulseTimingTraits(
                new NullMeasurementDelayTraits(),
                new NullPulseDelayTraits(),
                new NullDurationTraits(),
                new DutyCycleTraits()
                );

        /// <summary>
        /// Preset built from the standard measurement delay traits and the HpSmu pulse delay and
        /// duration traits; VirtualSmuTelbeTo and VirtualSmu below are built from the same trait
        /// types.
        /// </summary>
        public static readonly SmuPulseTimingTraits HpSmu =
            new SmuPulseTimingTraits(
                new MeasurementDelayTraits(),
                new HpSmuPulseDelayTraits(),
                new HpSmuDurationTraits(),
                new DutyCycleTraits()
                );

        public static readonly SmuPulseTimingTraits VirtualSmuTelbeTo =
            new SmuPulseTimingTraits(
                new MeasurementDelayTraits(),
                new HpSmuPulseDelayTraits(),
                new HpSmuDurationTraits(),
                new DutyCycleTraits()
                );

        /// <summary>
        /// DurationTraits.GetMaxDurationForVolt and GetMaxDurationForCurr read this preset's
        /// Duration.MaxValue (100E+3) as their default upper limit, whichever preset they are
        /// called on.
        /// </summary>
        public static readonly SmuPulseTimingTraits VirtualSmu =
            new SmuPulseTimingTraits(
                new MeasurementDelayTraits(),
                new HpSmuPulseDelayTraits(),
                new HpSmuDurationTraits(),
                new DutyCycleTraits()
                );

        /// <summary>
        /// Not passed in by callers: the constructor creates it, so every preset uses the same
        /// fixed period limits.
        /// </summary>
        public readonly PeriodTraits Period;
        public readonly MeasurementDelayTraits MeasurementDelay;
        public readonly PulseDelayTraits PulseDelay;
        public readonly DurationTraits Duration;
        public readonly DutyCycleTraits DutyCycle;

        /// <summary>
        /// Only the static presets above call this; the traits are kept as given and are not
        /// checked for null.
        /// </summary>
        private SmuPulseTimingTraits(
            MeasurementDelayTraits measurementDelay, PulseDelayTraits pulseDelay,
            DurationTraits duration, DutyCycleTraits dutyCycle)
        {
            Period = new PeriodTraits();
            MeasurementDelay = measurementDelay;
            PulseDelay = pulseDelay;
            Duration = duration;
            DutyCycle = dutyCycle;
        }

        public IQualifiedDouble QualifyPeriod(double value)
        {
            return Qualify(value, Period.Resolution);
        }

        /// <summary>
        /// Unlike the other defaults, this returns the "AUTO" alias value built by
        /// MeasurementDelayTraits rather than a plain number qualified at a resolution.
        /// </summary>
        public IQualifiedDouble CreateDefaultMeasurementDelay()
        {
            return MeasurementDelay.CreateAutoMeasurementDelay();
        }

        public IQualifiedDouble QualifyMeasurementDelay(double value)
        {
            return Qualify(value, MeasurementDelay.Resolution);
        }

        public IQualifiedDouble CreateDefaultPulseDelay()
        {
            // PulseDelayTraits.DefaultValue is 0 for every subclass, so this is a zero delay at
            // the preset's pulse delay resolution.
            return Qualify(PulseDelay.DefaultValue, PulseDelay.Resolution);
        }

        public IQualifiedDouble QualifyPulseDelay(double value)
        {
            return Qualify(value, PulseDelay.Resolution);
        }

        public IQualifiedDouble CreateDefaultDuration()
        {
            // Gives the fixed 2E-3 default duration; the presets do not check it against MinValue
            // or MaxValue.
            return Qualify(Duration.DefaultValue, Duration.Resolution);
        }

        public IQualifiedDouble QualifyDuration(double value)
        {
            return Qualify(value, Duration.Resolution);
        }

        /// <summary>
        /// The candidate and both limits go through Qualify at the same duration resolution before
        /// comparison, so all three are compared in the same qualified form. Both ends are
        /// inclusive: for HpSmu, 50E-6 and 100E+3 both pass, while 40E-6 fails.
        /// </summary>
        public bool TestDuration(double duration)
        {
            duration = Qualify(duration, Duration.Resolution).Value;
            double minDuration = Qualify(Duration.MinValue, Duration.Resolution).Value;
            double maxDuration = Qualify(Duration.MaxValue, Duration.Resolution).Value;
            return ((duration >= minDuration) && (duration <= maxDuration));
        }

        /// <summary>
        /// Longest measurement delay that still leaves room for the aperture inside one period.
        /// Example: period 5E-3 and aperture 1E-3, minus MinGapSubthreshold (0), gives 4E-3. The
        /// result is not clamped, so an aperture longer than the period gives a negative value.
        /// </summary>
        public IQualifiedDouble GetMaxMeasurementDelay(double aperture, double period)
        {
            period = Qualify(period, Period.Resolution).Value;
            return Qualify(period - aperture - DutyCycle.MinGapSubthreshold,
                           MeasurementDelay.Resolution);
        }

        /// <summary>
        /// The measurement is placed so that it ends where the pulse ends: pulse delay plus
        /// duration minus aperture. Example: delay 0, duration 2E-3 and aperture 1E-3 give 1E-3.
        /// With an aperture of 3E-3 the sum is -1E-3, and NaN is returned instead, qualified at the
        /// measurement delay resolution.
        /// </summary>
        public IQualifiedDouble GetAutoMeasurementDelay(
            double pulseDelay, double duration, double aperture)
        {
            pulseDelay = Qualify(pulseDelay, PulseDelay.Resolution).Value;
            duration = Qualify(duration, Duration.Resolution).Value;
            IQualifiedDouble delay = Qualify(
                pulseDelay + duration - aperture, MeasurementDelay.Resolution);
            return (delay.Value < 0) ? Qualify(double.NaN,
                                               MeasurementDelay.Resolution) : delay;
        }

        /// <summary>
        /// Convenience overload for callers that do not need the minimum period; the value is
        /// computed and discarded.
        /// </summary>
        public IQualifiedDouble GetMaxPulseDelay(double duration, double period)
        {
            double minPeriod;
            return GetMaxPulseDelay(duration, period, out minPeriod);
        }

        /// <summary>
        /// The pulse delay may use whatever part of the period the duration leaves free. Example:
        /// period 10E-3 and duration 2E-3 give a maximum delay of 8E-3 with minPeriod 2E-3. The
        /// result is not clamped at zero, and minPeriod is simply the duration, with no margin
        /// added.
        /// </summary>
        public IQualifiedDouble GetMaxPulseDelay(
            double duration, double period, out double minPeriod)
        {
            minPeriod = duration;
            return Qualify(period - duration, PulseDelay.Resolution);
        }

        /// <summary>
        /// Shortest period that holds the delay and the pulse. Example: delay 1E-3 plus duration
        /// 2E-3 gives 3E-3 at the period resolution.
        /// </summary>
        public IQualifiedDouble GetMinPeriod(double pulseDelay, double duration)
        {
            return Qualify(pulseDelay + duration, Period.Resolution);
        }

        /// <summary>
        /// Shared wrapper for every plain result in this class. Each result gets a new
        /// ValidValidityQualifier whatever the value is, including the NaN from
        /// GetAutoMeasurementDelay.
        /// </summary>
        private static IQualifiedDouble Qualify(double value, double resolution)
        {
            return new QualifiedDouble(value, int.MaxValue,
                                       resolution, new ValidValidityQualifier());
        }

        public class PeriodTraits
        {
            public double MinValue
            {
                get { return 50E-6; }
            }

            public double MaxValue
            {
                get { return 100E+3; }
            }

            public double Resolution
            {
                get { return 1E-6; }
            }

            public double DefaultValue
            {
                get { return 5E-3; }
            }

            public ISet<IQualifiedDouble> TypicalValues
            {
                get { return Typicals; }
            }
            /// <summary>
            /// Static, so every PeriodTraits instance, and therefore every preset, returns this
            /// same set object.
            /// </summary>
            public static readonly ISet<IQualifiedDouble> Typicals = new Set<IQualifiedDouble>(
                    new FullScaleQualifiedDouble(0.005),
                    new FullScaleQualifiedDouble(0.01),
                    new FullScaleQualifiedDouble(0.02),
                    new FullScaleQualifiedDouble(0.05),
                    new FullScaleQualifiedDouble(0.1),
                    new FullScaleQualifiedDouble(0.2),
                    new FullScaleQualifiedDouble(0.5),
                    new FullScaleQualifiedDouble(1),
                    new FullScaleQualifiedDouble(2),
                    new FullScaleQualifiedDouble(5)
            );
        }

        public class MeasurementDelayTraits
        {
            /// <summary>
            /// The sentinel 0 stands for automatic delay and is shown with AutoSymbol; DefaultValue
            /// returns it, so the default measurement delay equals MinValue of the base traits.
            /// </summary>
            public const double AutoValue = 0;
            public const string AutoSymbol = "AUTO";

            /// <summary>
            /// Uses the instance's virtual MinValue as the adjacent value, so a subclass that
            /// overrides MinValue changes what is passed; both classes shown here return 0.
            /// </summary>
            public IQualifiedDouble CreateAutoMeasurementDelay()
            {
                return CreateAuto(MinValue);
            }

            /// <summary>
            /// Static, so the Typicals initializer below can call it with a fixed adjacent value of
            /// 2E-6 rather than an instance's MinValue.
            /// </summary>
            private static IQualifiedDouble CreateAuto(double adjacent)
            {
                return new QualifiedDoubleWithAlias(
                    AutoValue, int.MaxValue, adjacent,
                    new ValidValidityQualifier(), AutoSymbol);
            }

            public virtual double MinValue
            {
                get { return 0; }
            }

            public virtual double MaxValue
            {
                get { return 100E+3; }
            }

            public virtual double Resolution
            {
                get { return 1E-6; }
            }

            public double DefaultValue
            {
                get { return AutoValue; }
            }

            public ISet<IQualifiedDouble> TypicalValues
            {
                get { return Typicals; }
            }
            /// <summary>
            /// The first entry is the AUTO alias (value 0 with adjacent 2E-6), followed by explicit
            /// delays from 2E-6 up to 4.99. The set is shared by every instance, including
            /// NullMeasurementDelayTraits.
            /// </summary>
            public static readonly ISet<IQualifiedDouble> Typicals = new Set<IQualifiedDouble>(
                CreateAuto(2E-6),
                    new FullScaleQualifiedDouble(2E-6),
                    new FullScaleQualifiedDouble(6E-6),
                    new FullScaleQualifiedDouble(10E-6),
                    new FullScaleQualifiedDouble(20E-6),
                    new FullScaleQualifiedDouble(50E-6),
                    new FullScaleQualifiedDouble(100E-6),
                    new FullScaleQualifiedDouble(200E-6),
                    new FullScaleQualifiedDouble(500E-6),
                    new FullScaleQualifiedDouble(1E-3),
                    new FullScaleQualifiedDouble(2E-3),
                    new FullScaleQualifiedDouble(5E-3),
                    new FullScaleQualifiedDouble(10E-3),
                    new FullScaleQualifiedDouble(20E-3),
                    new FullScaleQualifiedDouble(50E-3),
                    new FullScaleQualifiedDouble(100E-3),
                    new FullScaleQualifiedDouble(200E-3),
                    new FullScaleQualifiedDouble(500E-3),
                    new FullScaleQualifiedDouble(1),
                    new FullScaleQualifiedDouble(2),
                    new FullScaleQualifiedDouble(4.99)
            );
        }

        /// <summary>
        /// Range and default are fixed for all subclasses; only Resolution and the typical values
        /// vary. NullPulseDelayTraits sets the resolution to 0.
        /// </summary>
        public abstract class PulseDelayTraits
        {
            public double MinValue
            {
                get { return 0; }
            }

            public double MaxValue
            {
                get { return 100E+3; }
            }

            public virtual double Resolution
            {
                get { return 1E-6; }
            }

            public double DefaultValue
            {
                get { return 0; }
            }

            public abstract ISet<IQualifiedDouble> TypicalValues { get; }
        }

        public abstract class DurationTraits
        {
            // Max duration depends on voltage and current.
            private const double PULSE_PEAK_CURRENT_LIMIT_10A = 10.5;
            private const double PULSE_PEAK_CURRENT_LIMIT_3A = 3.03;
            private const double PULSE_PEAK_CURRENT_LIMIT_1_5A = 1.515;
            private const double PULSE_PEAK_CURRENT_LIMIT_1A = 1.05;
            private const double PULSE_PEAK_CURRENT_LIMIT_100mA = 0.105;
            private const double PULSE_PEAK_VOLTAGE_LIMIT_200V = 200;
            private const double PULSE_PEAK_VOLTAGE_LIMIT_180V = 180;
            private const double PULSE_PEAK_VOLTAGE_LIMIT_21V = 21;
            private const double PULSE_PEAK_VOLTAGE_LIMIT_6V = 6;
            private const double PULSE_DURATION_MAX_1m = 1E-3;
            private const double PULSE_DURATION_MAX_2_5m = 2.5E-3;
            private const double PULSE_DURATION_MAX_10m = 10E-3;
            private const double JUDGE_DIFF = 1E-07;

            public abstract double MinValue { get; }

            public abstract double MaxValue { get; }

            public abstract double Resolution { get; }

            public double DefaultValue
            {
                get { return 2E-3; }
            }

            public abstract ISet<IQualifiedDouble> TypicalValues { get; }

            /// <summary>
            /// Starts from 100E+3 and lowers the limit only for the matching voltage and compliance
            /// bands. Example: a 2 V source with 5 A compliance gives 1E-3; 150 V with 0.5 A gives
            /// 10E-3; 190 V with 1.2 A gives 2.5E-3; 190 V with 2 A keeps 100E+3.
            /// </summary>
            public double GetMaxDurationForVolt(double dSrcMaxVolt, double dCompMaxCurr)
            {
                double dMaxDuration = SmuPulseTimingTraits.VirtualSmu.Duration.MaxValue;

                // Sources up to 2 V: only a compliance above 3.03 A shortens the pulse, to 1E-3.
                if (dSrcMaxVolt <= 2.0 * (1 + JUDGE_DIFF))
                {
                    if (dCompMaxCurr > PULSE_PEAK_CURRENT_LIMIT_3A * (1 + JUDGE_DIFF))
                    {
                        dMaxDuration = PULSE_DURATION_MAX_1m;
                    }
                }
                else if (dSrcMaxVolt <= 20.0 * (1 + JUDGE_DIFF))
                {
                    if (dSrcMaxVolt <= PULSE_PEAK_VOLTAGE_LIMIT_6V * (1 + JUDGE_DIFF))
                    {
                        if (dCompMaxCurr > PULSE_PEAK_CURRENT_LIMIT_3A * (1 + JUDGE_DIFF))
                        {
                            dMaxDuration = PULSE_DURATION_MAX_1m;
                        }
                    }
                }
                else if (dSrcMaxVolt <= PULSE_PEAK_VOLTAGE_LIMIT_6V * (1 + JUDGE_DIFF) &&
                         dCompMaxCurr > PULSE_PEAK_CURRENT_LIMIT_3A * (1 + JUDGE_DIFF))
                {
                    dMaxDuration = PULSE_DURATION_MAX_1m;
                }
                else if (dSrcMaxVolt <= PULSE_PEAK_VOLTAGE_LIMIT_180V * (1 + JUDGE_DIFF) &&
                         dCompMaxCurr <= PULSE_PEAK_CURRENT_LIMIT_1A * (1 + JUDGE_DIFF))
                {
                    dMaxDuration = PULSE_DURATION_MAX_10m;
                }
                else if (dSrcMaxVolt <= PULSE_PEAK_VOLTAGE_LIMIT_200V * (1 + JUDGE_DIFF) &&
                         dCompMaxCurr <= PULSE_PEAK_CURRENT_LIMIT_1_5A * (1 + JUDGE_DIFF))
                {
                    dMaxDuration = PULSE_DURATION_MAX_2_5m;
                }

                return dMaxDuration;
            }

            /// <summary>
            /// Mirrors GetMaxDurationForVolt for a current source, with bands chosen by source
            /// current and limits by compliance voltage. Example: 0.5 A with 150 V compliance gives
            /// 10E-3; 0.5 A with 190 V gives 2.5E-3; 5 A with 5 V gives 1E-3.
            /// </summary>
            public double GetMaxDurationForCurr(double dSrcMaxCurr, double dCompMaxVolt)
            {
                double dMaxDuration = SmuPulseTimingTraits.VirtualSmu.Duration.MaxValue;

                if (dSrcMaxCurr <= 0.1 * (1 + JUDGE_DIFF))
                {
                    dMaxDuration = SmuPulseTimingTraits.VirtualSmu.Duration.MaxValue;
                }
                else if (dSrcMaxCurr <= 1.0 * (1 + JUDGE_DIFF))
                {
                    if (dSrcMaxCurr <= PULSE_PEAK_CURRENT_LIMIT_1A * (1 + JUDGE_DIFF) &&
                        dCompMaxVolt <= PULSE_PEAK_VOLTAGE_LIMIT_180V * (1 + JUDGE_DIFF))
                    {
                        dMaxDuration = PULSE_DURATION_MAX_10m;
                    }
                    else if (dSrcMaxCurr <= PULSE_PEAK_CURRENT_LIMIT_1A * (1 + JUDGE_DIFF) &&
                             dCompMaxVolt <= PULSE_PEAK_VOLTAGE_LIMIT_200V * (1 + JUDGE_DIFF))
                    {
                        dMaxDuration = PULSE_DURATION_MAX_2_5m;
                    }
                }
                else if (dSrcMaxCurr <= 1.5 * (1 + JUDGE_DIFF))
                {
                    if (dSrcMaxCurr <= PULSE_PEAK_CURRENT_LIMIT_1A * (1 + JUDGE_DIFF) &&
                        dCompMaxVolt <= PULSE_PEAK_VOLTAGE_LIMIT_180V * (1 + JUDGE_DIFF))
                    {
                        dMaxDuration = PULSE_DURATION_MAX_10m;
                    }
                    else if (dSrcMaxCurr <= PULSE_PEAK_CURRENT_LIMIT_1_5A * (1 + JUDGE_DIFF) &&
                             dCompMaxVolt <= PULSE_PEAK_VOLTAGE_LIMIT_200V * (1 + JUDGE_DIFF))
                    {
                        dMaxDuration = PULSE_DURATION_MAX_2_5m;
                    }
                }
                else if (dSrcMaxCurr <= 3.0 * (1 + JUDGE_DIFF))
                {
                    dMaxDuration = SmuPulseTimingTraits.VirtualSmu.Duration.MaxValue;
                }
                else if (dSrcMaxCurr <= PULSE_PEAK_CURRENT_LIMIT_10A * (1 + JUDGE_DIFF) &&
                         dCompMaxVolt <= PULSE_PEAK_VOLTAGE_LIMIT_6V * (1 + JUDGE_DIFF))
                {
                    dMaxDuration = PULSE_DURATION_MAX_1m;
                }
                else if (dSrcMaxCurr <= PULSE_PEAK_CURRENT_LIMIT_1A * (1 + JUDGE_DIFF) &&
                         dCompMaxVolt <= PULSE_PEAK_VOLTAGE_LIMIT_180V * (1 + JUDGE_DIFF))
                {
                    dMaxDuration = PULSE_DURATION_MAX_10m;
                }
                else if (dSrcMaxCurr <= PULSE_PEAK_CURRENT_LIMIT_1_5A * (1 + JUDGE_DIFF) &&
                         dCompMaxVolt <= PULSE_PEAK_VOLTAGE_LIMIT_200V * (1 + JUDGE_DIFF))
                {
                    dMaxDuration = PULSE_DURATION_MAX_2_5m;
                }

                return dMaxDuration;
            }
        }

        /// <summary>
        /// Values are fixed, and only MaxValue is virtual. MinGapSubthreshold is 0, so
        /// GetMaxMeasurementDelay subtracts no extra gap.
        /// </summary>
        public class DutyCycleTraits
        {
            public virtual double MaxValue
            {
                // NaN means no maximum duty cycle is given; any comparison with NaN is false.
                get { return double.NaN; }
            }

            public double DurationThreshold
            {
                get { return 100E-3; }
            }

            public double MinGapSubthreshold
            {
                get { return 0; }
            }

            public double MinGapThreshold
            {
                get { return 0; }
            }
        }

        // Null implementation
        public class NullMeasurementDelayTraits : MeasurementDelayTraits
        {
            public override double MinValue
            {
                get { return 0; }
            }

            public override double MaxValue
            {
                get { return double.MaxValue; }
            }

            public override double Resolution
            {
                get { return 0; }
            }
        }

        public class NullPulseDelayTraits : PulseDelayTraits
        {
            public override double Resolution
            {
                get { return 0; }
            }
            /// <summary>
            /// An empty set, so the Null preset offers no typical pulse delays.
            /// </summary>
            public static readonly ISet<IQualifiedDouble> Typicals = new
                    Set<IQualifiedDouble>(new IQualifiedDouble[0]);

            public override ISet<IQualifiedDouble> TypicalValues
            {
                get { return Typicals; }
            }
        }

        // Hp-SMU implementation
        public class HpSmuPulseDelayTraits : PulseDelayTraits
        {
            /// <summary>
            /// Typical pulse delays from 0 to just under 4.99 (4.99 - 1E-5 = 4.98999); the set is
            /// static and shared by the three presets that use this class.
            /// </summary>
            public static readonly ISet<IQualifiedDouble> Typicals
                         = new Set<IQualifiedDouble>(
                      new FullScaleQualifiedDouble(0),
                    new FullScaleQualifiedDouble(2E-6),
                    new FullScaleQualifiedDouble(6E-6),
                    new FullScaleQualifiedDouble(10E-6),
                    new FullScaleQualifiedDouble(20E-6),
                    new FullScaleQualifiedDouble(50E-6),
                    new FullScaleQualifiedDouble(100E-6),
                    new FullScaleQualifiedDouble(200E-6),
                    new FullScaleQualifiedDouble(500E-6),
                    new FullScaleQualifiedDouble(1E-3),
                    new FullScaleQualifiedDouble(2E-3),
                    new FullScaleQualifiedDouble(5E-3),
                    new FullScaleQualifiedDouble(10E-3),
                    new FullScaleQualifiedDouble(20E-3),
                    new FullScaleQualifiedDouble(50E-3),
                    new FullScaleQualifiedDouble(100E-3),
                    new FullScaleQualifiedDouble(200E-3),
                    new FullScaleQualifiedDouble(500E-3),
                    new FullScaleQualifiedDouble(1),
                    new FullScaleQualifiedDouble(2),
                    new FullScaleQualifiedDouble(4.99 - 1E-5)
                    );

            public override ISet<IQualifiedDouble> TypicalValues
            {
                get { return Typicals; }
            }
        }

        // Null implementation
        public class NullDurationTraits : DurationTraits
        {
            public override double MinValue
            {
                get { return 0; }
            }

            public override double MaxValue
            {
                get { return double.MaxValue; }
            }

            public override double Resolution
            {
                get { return 0; }
            }
            /// <summary>
            /// An empty set, so the Null preset offers no typical durations.
            /// </summary>
            public static readonly ISet<IQualifiedDouble> Typicals = new
                    Set<IQualifiedDouble>(new IQualifiedDouble[0]);

            public override ISet<IQualifiedDouble> TypicalValues
            {
                get { return Typicals; }
            }
        }

        // Hp-SMU implementation
        public class HpSmuDurationTraits : DurationTraits
        {
            public override double MinValue
            {
                get { return 50E-6; }
            }

            public override double MaxValue
            {
                get { return 100E+3; }
            }

            public override double Resolution
            {
                get { return 1E-6; }
            }

            /// <summary>
            /// Typical durations from 500E-6 to 100E-3. The 2E-3 default from DurationTraits is
            /// among them; the 50E-6 minimum is not.
            /// </summary>
            public static readonly ISet<IQualifiedDouble> Typicals
                        = new Set<IQualifiedDouble>(
                    new FullScaleQualifiedDouble(500E-6),
                    new FullScaleQualifiedDouble(1E-3),
                    new FullScaleQualifiedDouble(2E-3),
                    new FullScaleQualifiedDouble(5E-3),
                    new FullScaleQualifiedDouble(10E-3),
                    new FullScaleQualifiedDouble(20E-3),
                    new FullScaleQualifiedDouble(50E-3),
                    new FullScaleQualifiedDouble(100E-3)
                    );

            public override ISet<IQualifiedDouble> TypicalValues
            {
                get { return Typicals; }
            }
        }
    }
}
