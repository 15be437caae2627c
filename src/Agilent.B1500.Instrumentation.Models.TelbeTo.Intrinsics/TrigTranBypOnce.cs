/*
 * Fixes the TrigTranByp mode to "ONCE" when it is built, and keeps it through Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigTranBypOnce", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class TrigTranBypOnce : TrigTranByp
    {
        public TrigTranBypOnce() { mode = "ONCE"; }
        /// <summary>
        /// Copies mode from the source, so a clone keeps any value that was later assigned through
        /// Mode.
        /// </summary>
        protected TrigTranBypOnce( TrigTranBypOnce x ) : base( x ) { mode = x.mode; }
        public override object Clone() { return new TrigTranBypOnce( this ); }
    }
}
