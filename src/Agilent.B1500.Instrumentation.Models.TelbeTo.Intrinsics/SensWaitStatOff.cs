/*
 * Sets the inherited mode to "OFF" for this SensWaitStat subtype. Cloning copies through the base
 * and then takes the source's mode.
 */
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensWaitStatOff: SensWaitStat
    {
        public SensWaitStatOff ()
        { mode = "OFF"; }

        /// <summary>
        /// Protected, so copies are made only through Clone or by subclasses.
        /// </summary>
        protected SensWaitStatOff (SensWaitStatOff x): base (x)
        {
            mode = x.mode;
        }

        public override object Clone ()
        {
            return new SensWaitStatOff (this);
        }
    }
}
