/*
 * Sets the inherited mode to "OFF" for this SourWaitStat subtype, which the attribute serializes
 * under the given XML namespace.
 */
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourWaitStatOff: SourWaitStat
    {
        public SourWaitStatOff ()
        { mode = "OFF"; }

        protected SourWaitStatOff (SourWaitStatOff x): base (x)
        {
            mode = x.mode;
        }

        public override object Clone ()
        {
            // Returns a SourWaitStatOff, so the concrete type survives cloning.
            return new SourWaitStatOff (this);
        }
    }
}
