/*
 * Sets the inherited boolean state to false for this SystTimeTimResetAuto subtype. Clone copies
 * only through the base copy constructor.
 */
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SystTimeTimResetAutoOff: SystTimeTimResetAuto
    {
        public SystTimeTimResetAutoOff ()
        { state = false; }

        /// <summary>
        /// Adds nothing after the base copy, so whether state carries over depends on the
        /// SystTimeTimResetAuto copy constructor.
        /// </summary>
        protected SystTimeTimResetAutoOff (SystTimeTimResetAutoOff x): base (x)
        {
        }

        public override object Clone ()
        {
            return new SystTimeTimResetAutoOff (this);
        }
    }
}
