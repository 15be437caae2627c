/*
 * Fixes the TrigAcqToutStat mode to "OFF", which matches the base default, and keeps it through
 * Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigAcqToutStatOff", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class TrigAcqToutStatOff : TrigAcqToutStat
    {
        public TrigAcqToutStatOff() { mode = "OFF"; }
        /// <summary>
        /// Copies mode from the source, so a clone keeps any value that was later assigned through
        /// Mode.
        /// </summary>
        protected TrigAcqToutStatOff( TrigAcqToutStatOff x ) : base( x ) { mode = x.mode; }
        public override object Clone() { return new TrigAcqToutStatOff( this ); }
    }
}
