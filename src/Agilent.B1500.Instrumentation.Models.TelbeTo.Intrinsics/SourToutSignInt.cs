/*
 * Supplies "INT" plus a terminal number as the source name, so terminal 1 makes the parameter
 * "INT1".
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SourToutSignInt", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class SourToutSignInt : SourToutSign
    {
        /// <summary>
        /// Private and exposed by no property, so it is set only by the constructor and carried
        /// only by Clone.
        /// </summary>
        private int terminal;
        public SourToutSignInt( int terminal ) { this.terminal = terminal; }
        protected SourToutSignInt( SourToutSignInt x ) : base( x ) { terminal = x.terminal; }

        /// <summary>
        /// The number is appended as decimal text, so terminal 10 gives "INT10".
        /// </summary>
        public override string Source { get { return "INT" + terminal; } }
        public override object Clone() { return new SourToutSignInt( this ); }
    }
}
