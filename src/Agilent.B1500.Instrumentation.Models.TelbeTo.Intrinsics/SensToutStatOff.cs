/*
 * Fixes the mode text of a SensToutStat command to "OFF" when it is built, and keeps that text
 * through Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SensToutStatOff", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class SensToutStatOff : SensToutStat
    {
        public SensToutStatOff() { mode = "OFF"; }
        /// <summary>
        /// Copies mode from the source, so the object Clone returns has the same mode text as this
        /// one.
        /// </summary>
        protected SensToutStatOff( SensToutStatOff x ) : base( x ) { mode = x.mode; }
        public override object Clone() { return new SensToutStatOff( this ); }
    }
}
