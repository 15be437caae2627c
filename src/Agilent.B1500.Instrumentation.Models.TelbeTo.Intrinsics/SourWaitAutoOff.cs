/*
 * Sets the inherited mode to "OFF" for this SourWaitAuto subtype. Clone returns a copy of the same
 * concrete type.
 */
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourWaitAutoOff: SourWaitAuto
    {
        public SourWaitAutoOff ()
        { mode = "OFF"; }

        protected SourWaitAutoOff (SourWaitAutoOff x): base (x)
        {
            mode = x.mode;
        }

        public override object Clone ()
        {
            // The copy constructor runs the base copy first and then sets mode from this instance.
            return new SourWaitAutoOff (this);
        }
    }
}
