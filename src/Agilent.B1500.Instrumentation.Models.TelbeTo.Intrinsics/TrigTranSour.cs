/*
 * Base for per-channel ":TRAN:SOUR " commands whose mnemonic is ":TRIG" plus the slot number. The
 * parameter is the source string, which starts as "AINT" and which subclass constructors replace.
 * Source is publicly writable with no check, and one subclass overrides Compose to append a
 * terminal number.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigTranSour", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public abstract class TrigTranSour : PaddedAsciiCommand, ICommand
    {
        private Channel channel;
        protected string source;
        public TrigTranSour() { channel = Channel.Null; source = "AINT"; }
        protected TrigTranSour( TrigTranSour x ) : base( x ) { channel = x.channel; source = x.source; }

        [System.Xml.Serialization.XmlIgnore]
        public Channel Channel { get { return channel; } set { if ( value == null ) throw new ArgumentNullException(); channel = value; } }
        /// <summary>
        /// Setting the code replaces the channel with the one Channel.Decode returns for it.
        /// </summary>
        public int ChannelCode { get { return channel.Code; } set { channel = Channel.Decode( value ); } }
        /// <summary>
        /// Any string assigned here is sent as the parameter, unless a subclass's Compose changes
        /// it.
        /// </summary>
        public string Source { get { return source; } set { source = value; } }
        protected override string Mnemonic { get { return ":TRIG" + Channel.SlotNumber; } }
        protected override string Compose() { return Assemble( ":TRAN:SOUR ", new VolatileCommandParameter( source ) ); }
        public abstract object Clone();
    }
}
