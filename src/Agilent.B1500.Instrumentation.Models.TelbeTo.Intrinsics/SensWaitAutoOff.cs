/*
 * Sets the inherited mode to "OFF" for this SensWaitAuto subtype. Clone goes through a protected
 * copy constructor, so the copy keeps this concrete type.
 */
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensWaitAutoOff: SensWaitAuto
    {
        public SensWaitAutoOff ()
        { mode = "OFF"; }

        protected SensWaitAutoOff (SensWaitAutoOff x): base (x)
        {
            // Sets mode from the source after the base copy, so the clone has the same mode as the
            // source.
            mode = x.mode;
        }

        public override object Clone ()
        {
            return new SensWaitAutoOff (this);
        }
    }
}
