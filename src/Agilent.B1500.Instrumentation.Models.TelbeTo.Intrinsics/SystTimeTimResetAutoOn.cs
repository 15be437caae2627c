/*
 * Sets the inherited boolean state to true for this SystTimeTimResetAuto subtype. Clone returns a
 * new instance of this concrete type.
 */
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SystTimeTimResetAutoOn: SystTimeTimResetAuto
    {
        public SystTimeTimResetAutoOn ()
        { state = true; }

        /// <summary>
        /// Sets no field itself, so the clone's state is whatever the base copy constructor sets.
        /// </summary>
        protected SystTimeTimResetAutoOn (SystTimeTimResetAutoOn x): base (x)
        {
        }

        public override object Clone ()
        {
            return new SystTimeTimResetAutoOn (this);
        }
    }
}
