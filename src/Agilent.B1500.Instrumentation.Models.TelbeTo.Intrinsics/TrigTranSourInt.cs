/*
 * Sends "INT" followed by a terminal number as the ":TRAN:SOUR " parameter; terminal 2 gives
 * "INT2".
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigTranSourInt", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class TrigTranSourInt : TrigTranSour
    {
        /// <summary>
        /// Private, so it is set only by the constructor and carried only by Clone.
        /// </summary>
        private int terminal;
        public TrigTranSourInt( int terminal ) { source = "INT"; this.terminal = terminal; }
        protected TrigTranSourInt( TrigTranSourInt x ) : base( x ) { source = x.source; terminal = x.terminal; }
        public override object Clone() { return new TrigTranSourInt( this ); }
        /// <summary>
        /// Overrides the base Compose so that the terminal is appended to whatever source holds; if
        /// Source is set to "TIM", terminal 1 sends "TIM1".
        /// </summary>
        protected override string Compose() { return Assemble( ":TRAN:SOUR ", new VolatileCommandParameter( source + terminal ) ); }
    }
}
