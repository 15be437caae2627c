/*
 * Base for commands that set the function of one external digital terminal. The terminal number is
 * appended to the mnemonic, and Compose sends the mode string after ":FUNC ". Neither field has a
 * public setter, so each subclass fixes both in its constructor.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SourDigExtFunc", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public abstract class SourDigExtFunc : PaddedAsciiCommand, ICommand
    {
        protected int terminal;
        protected string mode;
        public SourDigExtFunc() { terminal = 1; mode = string.Empty; }
        protected SourDigExtFunc( SourDigExtFunc x ) : base( x ) { terminal = x.terminal; mode = x.mode; }

        [System.Xml.Serialization.XmlIgnore]
        public Channel Channel { get { return null; } }
        /// <summary>
        /// Terminal 2 gives ":SOUR:DIG:EXT2"; the default terminal 1 gives ":SOUR:DIG:EXT1".
        /// </summary>
        protected override string Mnemonic { get { return ":SOUR:DIG:EXT" + terminal; } }
        protected override string Compose() { return Assemble( ":FUNC ", new VolatileCommandParameter( mode ) ); }
        public abstract object Clone();
    }
}
