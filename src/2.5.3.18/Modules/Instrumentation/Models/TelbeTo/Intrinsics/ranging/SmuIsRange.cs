namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics {
    public class SmuIs10mARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 0.0105; } }
        public override double NominalValue { get { return 0.01; } }
        public override double Resolution { get { return 1e-8; } }
    }

    public class SmuIs100mARangeB2900 : SmuIsRange {
        public override double AbsMaxValue { get { return 0.105; } }
        public override double NominalValue { get { return 0.1; } }
        public override double Resolution { get { return 1e-6; } }
    }
    public class SmuIs100mARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 0.105; } }
        public override double NominalValue { get { return 0.1; } }
        public override double Resolution { get { return 1e-7; } }
    }

    public class SmuIs1ARangeB2900 : SmuIsRange {
        public override double AbsMaxValue { get { return 1.05; } }
        public override double NominalValue { get { return 1; } }
        public override double Resolution { get { return 1e-5; } }
    }
    public class SmuIs1ARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 1.05; } }
        public override double NominalValue { get { return 1; } }
        public override double Resolution { get { return 1e-6; } }
    }

    public class SmuIs1_5ARangeB2900 : SmuIsRange {
        public override double AbsMaxValue { get { return 1.515; } }
        public override double NominalValue { get { return 1.5; } }
        public override double Resolution { get { return 1e-5; } }
    }
    public class SmuIs1_5ARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 1.515; } }
        public override double NominalValue { get { return 1.5; } }
        public override double Resolution { get { return 1e-6; } }
    }

    public class SmuIs3ARangeB2900 : SmuIsRange {
        public override double AbsMaxValue { get { return 3.03; } }
        public override double NominalValue { get { return 3; } }
        public override double Resolution { get { return 1e-4; } }
    }
    public class SmuIs3ARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 3.03; } }
        public override double NominalValue { get { return 3; } }
        public override double Resolution { get { return 1e-5; } }
    }

    public class SmuIs10ARangeB2900 : SmuIsRange {
        public override double AbsMaxValue { get { return 10.5; } }
        public override double NominalValue { get { return 10; } }
        public override double Resolution { get { return 1e-4; } }
    }
    public class SmuIs10ARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 10.5; } }
        public override double NominalValue { get { return 10; } }
        public override double Resolution { get { return 1e-5; } }
    }
}
