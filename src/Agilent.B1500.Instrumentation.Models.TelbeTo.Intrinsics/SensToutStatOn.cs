/*
 * Fixes the mode text of a SensToutStat command to "ON" when it is built, and keeps that text
 * through Clone.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SensToutStatOn", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class SensToutStatOn : SensToutStat
    {
        public SensToutStatOn() { mode = "ON"; }
        /// <summary>
        /// Copies mode from the source, so the object Clone returns has the same mode text as this
        /// one.
        /// </summary>
        protected SensToutStatOn( SensToutStatOn x ) : base( x ) { mode = x.mode; }
        public override object Clone() { return new SensToutStatOn( this ); }
    }
}
