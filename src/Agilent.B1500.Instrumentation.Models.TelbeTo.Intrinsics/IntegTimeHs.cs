/*
 * Models the high-speed-ADC integration time in three modes: auto, manual and power-line-cycle.
 * Each mode is a serializable, cloneable subclass of a shared abstract base that fixes the ADC
 * type to HsAdc. Each subclass reports its own mode and its allowed coefficient range, while
 * IntegTime keeps the coefficient and line frequency. Parameterless constructors default the line
 * frequency to F50Hz, giving XML deserialization a constructor it can call.
 */
using System.Xml.Serialization;


namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{    
    [XmlRoot("IntegTimeHs",
        Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")
    ]
	public abstract class IntegTimeHs : IntegTime {
        /// <summary>
        /// Seconds per manual coefficient step. The manual maximum of 40000 gives 40000 × 5e-5 = 2
        /// seconds.
        /// </summary>
        public const double SecondsPerSample    = 5e-5;

        protected IntegTimeHs(int coeff, SystLfr.Frequencies freq)
        : base(coeff, freq) {
        }

        protected IntegTimeHs(IntegTimeHs x)
        : base(x) {
        }
        protected override AdcType GetAdcType() {
            return AdcType.HsAdc;
        }
    }


    [XmlRoot("IntegTimeHsAuto",
        Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")
    ]
    public class IntegTimeHsAuto : IntegTimeHs {
        public IntegTimeHsAuto()
        : this(SystLfr.Frequencies.F50Hz) {
        }
        public IntegTimeHsAuto(SystLfr.Frequencies freq)
        : base(1, freq) {
        }
        protected IntegTimeHsAuto(IntegTimeHsAuto x)
        : base(x) {
        }
        /// <summary>
        /// Minimum and maximum are both 1, so the auto mode's coefficient can only be 1.
        /// </summary>
        public override int MinCoeff    { get { return 1; } }
        public override int MaxCoeff    { get { return 1; } }
        public override object Clone() {
            return new IntegTimeHsAuto(this);
        }

        protected override Modes GetMode() {
            return Modes.Auto;
        }
    }


	[XmlRoot("IntegTimeHsManual",
		Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")
	]
	public class IntegTimeHsManual : IntegTimeHs {
		public IntegTimeHsManual()
		: this(SystLfr.Frequencies.F50Hz) {
		}
		public IntegTimeHsManual(SystLfr.Frequencies freq)
		: base(1, freq) {
		}
		protected IntegTimeHsManual(IntegTimeHsManual x)
		: base(x) {
		}
		public override int MinCoeff	{ get { return 1;     } }
		public override int MaxCoeff	{ get { return 40000; } }
		public override object Clone() {
			return new IntegTimeHsManual(this);
		}
		public double ToSeconds() {
			// Scales the stored coefficient linearly. For example, 20 steps give 20 × 5e-5 = 0.001
			// seconds.
			return SecondsPerSample * coeff;
		}

		protected override Modes GetMode() {
			return Modes.Manual;
		}
	}


	[XmlRoot("IntegTimeHsPlc",
		Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")
	]
	public class IntegTimeHsPlc : IntegTimeHs {
		public IntegTimeHsPlc()
		: this(SystLfr.Frequencies.F50Hz) {
		}
		public IntegTimeHsPlc(SystLfr.Frequencies freq)
		: this(1, freq) {
		}
		public IntegTimeHsPlc(int coeff, SystLfr.Frequencies freq)
		: base(coeff, freq) {
		}
		public IntegTimeHsPlc(IntegTimeHsPlc x)
		: base(x == null ? new IntegTimeHsPlc() : x) {
		}
		public override int MinCoeff	{ get { return 1; } }
		public override int MaxCoeff	{ get { return getMaxCoeff(); } }
		private int getMaxCoeff() {
			// The upper bound depends on the line frequency: F50Hz allows 100, and any other
			// frequency allows 120.
			if (lineFreq == SystLfr.Frequencies.F50Hz) {
				return 100;
			}
			else {
				return 120;
			}
		}
		public override object Clone() {
			return new IntegTimeHsPlc(this);
		}
		public double ToSeconds() {
			return NPlcToSeconds(coeff, lineFreq);
		}

		protected override Modes GetMode() {
			return Modes.Plc;
		}
	}
}
