/*
 * Fixes the SourDigExtFunc mode to "TOUT" for the terminal given at construction. For example,
 * terminal 4 gives the mnemonic ":SOUR:DIG:EXT4" with the parameter "TOUT".
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SourDigExtFuncTout", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class SourDigExtFuncTout : SourDigExtFunc
    {
        public SourDigExtFuncTout( int terminal ) { this.terminal = terminal; mode = "TOUT"; }
        /// <summary>
        /// The base copy constructor already carries terminal and mode.
        /// </summary>
        protected SourDigExtFuncTout( SourDigExtFuncTout x ) : base( x ) { }
        public override object Clone() { return new SourDigExtFuncTout( this ); }
    }
}
