/*
 * Supplies "EXT" plus a terminal number as the source for the ":ACQ:TOUT:SIGN " parameter, so
 * terminal 2 gives "EXT2".
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigAcqToutSignDio", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class TrigAcqToutSignDio : TrigAcqToutSign
    {
        /// <summary>
        /// Private and exposed by no property, so it is set only by the constructor and carried
        /// only by Clone.
        /// </summary>
        private int terminal;
        public TrigAcqToutSignDio( int terminal ) { this.terminal = terminal; }
        protected TrigAcqToutSignDio( TrigAcqToutSignDio x ) : base( x ) { terminal = x.terminal; }

        public override string Source { get { return "EXT" + terminal; } }
        public override object Clone() { return new TrigAcqToutSignDio( this ); }
    }
}
