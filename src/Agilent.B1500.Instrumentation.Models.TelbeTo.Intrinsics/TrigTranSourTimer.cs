/*
 * Fixes the TrigTranSour source to "TIM" when it is built, and keeps that value through Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigTranSourTimer", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class TrigTranSourTimer : TrigTranSour
    {
        public TrigTranSourTimer() { source = "TIM"; }
        /// <summary>
        /// Copies source from the original, so a clone keeps any value assigned later through
        /// Source.
        /// </summary>
        protected TrigTranSourTimer( TrigTranSourTimer x ) : base( x ) { source = x.source; }
        public override object Clone() { return new TrigTranSourTimer( this ); }
    }
}
