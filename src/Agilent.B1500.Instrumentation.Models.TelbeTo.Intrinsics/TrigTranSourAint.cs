/*
 * Fixes the TrigTranSour source to "AINT", which matches the base default, and keeps it through
 * Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigTranSourAint", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class TrigTranSourAint : TrigTranSour
    {
        public TrigTranSourAint() { source = "AINT"; }
        /// <summary>
        /// Copies source from the original, so a clone keeps any value assigned later through
        /// Source.
        /// </summary>
        protected TrigTranSourAint( TrigTranSourAint x ) : base( x ) { source = x.source; }
        public override object Clone() { return new TrigTranSourAint( this ); }
    }
}
