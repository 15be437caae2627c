/*
 * Fixes the TrigTranToutStat mode to "ON" when it is built, and keeps it through Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigTranToutStatOn", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class TrigTranToutStatOn : TrigTranToutStat
    {
        public TrigTranToutStatOn() { mode = "ON"; }
        /// <summary>
        /// Copies mode from the source, so a clone keeps any value that was later assigned through
        /// Mode.
        /// </summary>
        protected TrigTranToutStatOn( TrigTranToutStatOn x ) : base( x ) { mode = x.mode; }
        public override object Clone() { return new TrigTranToutStatOn( this ); }
    }
}
