/*
 * Declares twelve fixed current ranges, each a SmuImFixedRanging subclass whose members all return
 * constants, so an instance carries no state of its own. Each class pairs a display Name, a range
 * descriptor from the Spa intrinsics IBoundary table, the matching limit in amperes and a negative
 * Value code. Codes run from -1 for 10 nA down to -12 for 10 A, so the magnitude grows with the
 * range while the sign keeps them apart from the positive limited-auto codes.
 * SmuImFixedRanging.Set lists these classes in this same ascending order.
 */
using System.Xml;
using DMI = Agilent.B1500.DataModels;
using SI = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// The 10 nA fixed range, first in SmuImFixedRanging.Set; its BoundaryValue of 1e-08 A is the
    /// 10 nA named in both Name and Boundary.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm10nAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm10nAFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "10nA FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I10nA; } }

        /// <summary>
        /// Code -1 marks the lowest fixed range; the limited-auto class for the same boundary uses
        /// +1.
        /// </summary>
        protected override int Value { get { return -1; } }

        public override double BoundaryValue { get { return 1e-08; } }
    }



    /// <summary>
    /// The 100 nA fixed range, second in Set and ten times the previous limit: BoundaryValue 1e-07
    /// A with code -2.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm100nAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm100nAFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "100nA FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I100nA; } }

        protected override int Value { get { return -2; } }

        public override double BoundaryValue { get { return 1e-07; } }
    }



    /// <summary>
    /// The 1 uA fixed range; BoundaryValue 1e-06 A and code -3 keep the one-code-per-decade pattern
    /// of the entries before it.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm1uAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm1uAFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "1uA FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I1uA; } }

        protected override int Value { get { return -3; } }

        public override double BoundaryValue { get { return 1e-06; } }
    }



    /// <summary>
    /// The 10 uA fixed range, fourth entry of Set, with BoundaryValue 1e-05 A and code -4.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm10uAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm10uAFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "10uA FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I10uA; } }

        protected override int Value { get { return -4; } }

        public override double BoundaryValue { get { return 1e-05; } }
    }



    /// <summary>
    /// The 100 uA fixed range; its limit 0.0001 A is written in decimal form but equals 1e-04, and
    /// its code is -5.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm100uAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm100uAFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "100uA FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I100uA; } }

        protected override int Value { get { return -5; } }

        public override double BoundaryValue { get { return 0.0001; } }
    }



    /// <summary>
    /// The 1 mA fixed range, sixth of the twelve entries in Set, with BoundaryValue 0.001 A and
    /// code -6.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm1mAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm1mAFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "1mA FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I1mA; } }

        protected override int Value { get { return -6; } }

        public override double BoundaryValue { get { return 0.001; } }
    }



    /// <summary>
    /// The 10 mA fixed range, with BoundaryValue 0.01 A and code -7.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm10mAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm10mAFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "10mA FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I10mA; } }

        protected override int Value { get { return -7; } }

        public override double BoundaryValue { get { return 0.01; } }
    }



    /// <summary>
    /// The 100 mA fixed range, BoundaryValue 0.1 A and code -8; SmuImFixedRanging.Resolve returns a
    /// new instance of this class when no Set entry matches the requested boundary.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm100mAFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm100mAFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "100mA FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I100mA; } }

        protected override int Value { get { return -8; } }

        public override double BoundaryValue { get { return 0.1; } }
    }



    /// <summary>
    /// The 1 A fixed range, BoundaryValue 1 A and code -9; it ends the strict decade steps, because
    /// the next two ranges are 1.5 A and 3 A.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm1AFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm1AFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "1A FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I1A; } }

        protected override int Value { get { return -9; } }

        public override double BoundaryValue { get { return 1d; } }
    }



    /// <summary>
    /// The 1.5 A fixed range, code -10 and BoundaryValue 1.5 A; Name shows the decimal point that
    /// the class name and the I1_5A descriptor write as an underscore.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm1_5AFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm1_5AFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "1.5A FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I1_5A; } }

        protected override int Value { get { return -10; } }

        public override double BoundaryValue { get { return 1.5; } }
    }



    /// <summary>
    /// The 3 A fixed range, BoundaryValue 3 A and code -11; the codes keep counting by one even
    /// though the step up from 1.5 A is only a factor of two.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm3AFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm3AFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "3A FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I3A; } }

        protected override int Value { get { return -11; } }

        public override double BoundaryValue { get { return 3d; } }
    }



    /// <summary>
    /// The largest fixed range and the last entry in Set: BoundaryValue 10 A and code -12, so -12
    /// through -1 cover every fixed class declared here.
    /// </summary>
    [System.Xml.Serialization.XmlRoot("SmuIm10AFixedRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIm10AFixedRanging : SmuImFixedRanging
    {
        public override string Name { get { return "10A FXD"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override DMI.IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.I10A; } }

        protected override int Value { get { return -12; } }

        public override double BoundaryValue { get { return 10d; } }
    }
}
