/*
 * Fixes the SourDigExtFunc mode to "DIO" for the terminal given at construction. For example,
 * terminal 1 gives the mnemonic ":SOUR:DIG:EXT1" with the parameter "DIO".
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SourDigExtFuncDio", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class SourDigExtFuncDio : SourDigExtFunc
    {
        public SourDigExtFuncDio( int terminal ) { this.terminal = terminal; mode = "DIO"; }
        /// <summary>
        /// The base copy constructor already carries terminal and mode.
        /// </summary>
        protected SourDigExtFuncDio( SourDigExtFuncDio x ) : base( x ) { }
        public override object Clone() { return new SourDigExtFuncDio( this ); }
    }
}
