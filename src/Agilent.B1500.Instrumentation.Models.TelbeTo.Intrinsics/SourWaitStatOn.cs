/*
 * Sets the inherited mode to "ON" for this SourWaitStat subtype and clones it into a new
 * SourWaitStatOn.
 */
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourWaitStatOn: SourWaitStat
    {
        public SourWaitStatOn ()
        { mode = "ON"; }

        protected SourWaitStatOn (SourWaitStatOn x): base (x)
        {
            // Sets mode from the source after the base copy, so the clone has the same mode as the
            // source.
            mode = x.mode;
        }

        public override object Clone ()
        {
            return new SourWaitStatOn (this);
        }
    }
}
