/*
 * Fixes the TrigAcqToutStat mode to "ON" when it is built, and keeps it through Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigAcqToutStatOn", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class TrigAcqToutStatOn : TrigAcqToutStat
    {
        public TrigAcqToutStatOn() { mode = "ON"; }
        /// <summary>
        /// Copies mode from the source, so a clone keeps any value that was later assigned through
        /// Mode.
        /// </summary>
        protected TrigAcqToutStatOn( TrigAcqToutStatOn x ) : base( x ) { mode = x.mode; }
        public override object Clone() { return new TrigAcqToutStatOn( this ); }
    }
}
