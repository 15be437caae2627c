/*
 * Fixes the TrigTranByp mode to "OFF", which matches the base default, and keeps it through Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigTranBypOff", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class TrigTranBypOff : TrigTranByp
    {
        public TrigTranBypOff() { mode = "OFF"; }
        /// <summary>
        /// Copies mode from the source, so a clone keeps any value that was later assigned through
        /// Mode.
        /// </summary>
        protected TrigTranBypOff( TrigTranBypOff x ) : base( x ) { mode = x.mode; }
        public override object Clone() { return new TrigTranBypOff( this ); }
    }
}
