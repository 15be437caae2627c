/*
 * Defines the auto-ranging choice as a subclass of SmuImRanging in which every member returns a
 * constant, so all instances behave alike. Its Value code 0 sits between the negative fixed-range
 * codes and the positive limited-auto codes defined alongside it.
 */
using System.Xml;
using Agilent.B1500.DataModels;
using SI = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
using SS = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot("SmuImAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuImAutoRanging : SmuImRanging
    {
        public override string Name { get { return "AUTO"; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Mode { get { return SI.SmuRanging.Mode.Auto; } }

        [System.Xml.Serialization.XmlIgnore]
        public override IDescriptor Boundary { get { return SI.SmuRanging.IBoundary.None; } }

        protected override int Value { get { return 0; } }

        public override double BoundaryValue { get { return 0d; } }
    }
}
