/*
 * Fixes the SourDigExtFunc mode to "TINP" for the terminal given at construction. For example,
 * terminal 2 gives the mnemonic ":SOUR:DIG:EXT2" with the parameter "TINP".
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SourDigExtFuncTinp", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class SourDigExtFuncTinp : SourDigExtFunc
    {
        public SourDigExtFuncTinp( int terminal ) { this.terminal = terminal; mode = "TINP"; }
        /// <summary>
        /// The base copy constructor already carries terminal and mode.
        /// </summary>
        protected SourDigExtFuncTinp( SourDigExtFuncTinp x ) : base( x ) { }
        public override object Clone() { return new SourDigExtFuncTinp( this ); }
    }
}
