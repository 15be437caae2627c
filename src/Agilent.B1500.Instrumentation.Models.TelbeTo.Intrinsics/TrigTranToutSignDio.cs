/*
 * Supplies "EXT" plus a terminal number as the ":TRAN:TOUT:SIGN " source, so terminal 3 gives
 * "EXT3".
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigTranToutSignDio", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class TrigTranToutSignDio : TrigTranToutSign
    {
        /// <summary>
        /// Private and exposed by no property, so it is set only by the constructor and carried
        /// only by Clone.
        /// </summary>
        private int terminal;
        public TrigTranToutSignDio( int terminal ) { this.terminal = terminal; }
        protected TrigTranToutSignDio( TrigTranToutSignDio x ) : base( x ) { terminal = x.terminal; }

        /// <summary>
        /// The number is appended as decimal text, so terminal 11 gives "EXT11".
        /// </summary>
        public override string Source { get { return "EXT" + terminal; } }
        public override object Clone() { return new TrigTranToutSignDio( this ); }
    }
}
