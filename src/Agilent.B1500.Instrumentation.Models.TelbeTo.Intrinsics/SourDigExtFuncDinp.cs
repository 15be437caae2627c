/*
 * Fixes the SourDigExtFunc mode to "DINP" for the terminal given at construction. For example,
 * terminal 3 gives the mnemonic ":SOUR:DIG:EXT3" with the parameter "DINP".
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SourDigExtFuncDinp", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class SourDigExtFuncDinp : SourDigExtFunc
    {
        public SourDigExtFuncDinp( int terminal ) { this.terminal = terminal; mode = "DINP"; }
        /// <summary>
        /// The base copy constructor already carries terminal and mode.
        /// </summary>
        protected SourDigExtFuncDinp( SourDigExtFuncDinp x ) : base( x ) { }
        public override object Clone() { return new SourDigExtFuncDinp( this ); }
    }
}
