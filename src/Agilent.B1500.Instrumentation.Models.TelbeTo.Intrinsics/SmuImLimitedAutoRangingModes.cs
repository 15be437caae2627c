/*
 * Declares twelve limited-auto current ranges that mirror the fixed ranges one for one: the same
 * Boundary descriptors and BoundaryValue limits, a Name ending in LTD instead of FXD, and a Value
 * code that is the positive counterpart of the fixed code. Every member returns a constant, so
 * instances carry no state, and Mode comes from the shared SmuImLimitedAutoRanging base. Codes run
 * from 1 for 10 nA to 12 for 10 A, in the same ascending order used by
 * SmuImLimitedAutoRanging.Set, so the entry at position i in that set has code i + 1.
 */
using System.Xml;
using DMI = Agilent.B1500.DataModels;
using SI = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
using SS = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// The 10 nA limited-auto range, first in SmuImLimitedAutoRanging.Set, with code 1 opposite the
    /// fixed class's -1 and BoundaryValue 1e-08 A.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm10nALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm10nALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "10nA LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I10nA; } }

        protected override int Value { get { return 1; } }

        public override double BoundaryValue { get { return 1e-08; } }
    }



    /// <summary>
    /// The 100 nA limited-auto range, code 2 and BoundaryValue 1e-07 A;
    /// SmuImLimitedAutoRanging.Resolve falls back to a new instance of this class when no boundary
    /// in Set matches.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm100nALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm100nALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "100nA LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I100nA; } }

        protected override int Value { get { return 2; } }

        public override double BoundaryValue { get { return 1e-07; } }
    }




    /// <summary>
    /// The 1 uA limited-auto range, code 3 and BoundaryValue 1e-06 A, one decade above the previous
    /// entry.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm1uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm1uALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "1uA LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I1uA; } }

        protected override int Value { get { return 3; } }

        public override double BoundaryValue { get { return 1e-06; } }
    }



    /// <summary>
    /// The 10 uA limited-auto range, code 4 and BoundaryValue 1e-05 A; passing I10uA to Resolve
    /// checks positions 0 to 3 and returns the shared Set instance at position 3.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm10uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm10uALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "10uA LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I10uA; } }

        protected override int Value { get { return 4; } }

        public override double BoundaryValue { get { return 1e-05; } }
    }



    /// <summary>
    /// The 100 uA limited-auto range, code 5 and BoundaryValue 0.0001 A, which is the decimal
    /// spelling of 1e-04.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm100uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm100uALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "100uA LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I100uA; } }

        protected override int Value { get { return 5; } }

        public override double BoundaryValue { get { return 0.0001; } }
    }



    /// <summary>
    /// The 1 mA limited-auto range, code 6 and BoundaryValue 0.001 A, the sixth entry in Set.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm1mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm1mALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "1mA LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I1mA; } }

        protected override int Value { get { return 6; } }

        public override double BoundaryValue { get { return 0.001; } }
    }



    /// <summary>
    /// The 10 mA limited-auto range, code 7 and BoundaryValue 0.01 A.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm10mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm10mALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "10mA LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I10mA; } }

        protected override int Value { get { return 7; } }

        public override double BoundaryValue { get { return 0.01; } }
    }



    /// <summary>
    /// The 100 mA limited-auto range, code 8 and BoundaryValue 0.1 A; this is the boundary the
    /// fixed Resolve uses as its fallback, while the limited-auto Resolve falls back to 100 nA.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm100mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm100mALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "100mA LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I100mA; } }

        protected override int Value { get { return 8; } }

        public override double BoundaryValue { get { return 0.1; } }
    }



    /// <summary>
    /// The 1 A limited-auto range, code 9 and BoundaryValue 1 A, the last of the decade steps.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm1ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm1ALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "1A LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I1A; } }

        protected override int Value { get { return 9; } }

        public override double BoundaryValue { get { return 1d; } }
    }



    /// <summary>
    /// The 1.5 A limited-auto range, code 10; Name shows the decimal point that the class name and
    /// the I1_5A descriptor write as an underscore.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm1_5ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm1_5ALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "1.5A LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I1_5A; } }

        protected override int Value { get { return 10; } }

        public override double BoundaryValue { get { return 1.5; } }
    }



    /// <summary>
    /// The 3 A limited-auto range, code 11 and BoundaryValue 3 A; the code still grows by one
    /// although the limit only doubles.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm3ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm3ALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "3A LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I3A; } }

        protected override int Value { get { return 11; } }

        public override double BoundaryValue { get { return 3d; } }
    }



    /// <summary>
    /// The largest limited-auto range and the last entry in Set: code 12 and BoundaryValue 10 A, so
    /// a Resolve call for I10A checks all twelve entries before it matches here.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm10ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm10ALimitedAutoRanging : SmuImLimitedAutoRanging
    {
        public override string Name { get { return "10A LTD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I10A; } }

        protected override int Value { get { return 12; } }

        public override double BoundaryValue { get { return 10d; } }
    }
}
