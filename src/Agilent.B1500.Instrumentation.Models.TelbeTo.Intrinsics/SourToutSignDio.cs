/*
 * Supplies "EXT" plus a terminal number as the source name, so terminal 2 makes the parameter
 * "EXT2".
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SourToutSignDio", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class SourToutSignDio : SourToutSign
    {
        /// <summary>
        /// Private and exposed by no property, so it is set only by the constructor and carried
        /// only by Clone.
        /// </summary>
        private int terminal;
        public SourToutSignDio( int terminal ) { this.terminal = terminal; }
        protected SourToutSignDio( SourToutSignDio x ) : base( x ) { terminal = x.terminal; }

        /// <summary>
        /// The number is appended as decimal text, so terminal 12 gives "EXT12".
        /// </summary>
        public override string Source { get { return "EXT" + terminal; } }
        public override object Clone() { return new SourToutSignDio( this ); }
    }
}
