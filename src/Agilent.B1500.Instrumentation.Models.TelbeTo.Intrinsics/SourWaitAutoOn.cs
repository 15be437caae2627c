/*
 * Sets the inherited mode to "ON" for this SourWaitAuto subtype and clones it through a protected
 * copy constructor.
 */
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourWaitAutoOn: SourWaitAuto
    {
        public SourWaitAutoOn ()
        { mode = "ON"; }

        protected SourWaitAutoOn (SourWaitAutoOn x): base (x)
        {
            // Sets mode from the source after the base copy, so the clone has the same mode as the
            // source.
            mode = x.mode;
        }

        public override object Clone ()
        {
            return new SourWaitAutoOn (this);
        }
    }
}
