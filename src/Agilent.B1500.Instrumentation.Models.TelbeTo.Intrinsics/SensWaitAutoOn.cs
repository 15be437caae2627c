/*
 * Sets the inherited mode to "ON" for this SensWaitAuto subtype, with the XML root namespace set
 * by the attribute below.
 */
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensWaitAutoOn: SensWaitAuto
    {
        public SensWaitAutoOn ()
        { mode = "ON"; }

        protected SensWaitAutoOn (SensWaitAutoOn x): base (x)
        {
            mode = x.mode;
        }

        public override object Clone ()
        {
            // Uses the protected copy constructor, so callers get a SensWaitAutoOn rather than a
            // base instance.
            return new SensWaitAutoOn (this);
        }
    }
}
