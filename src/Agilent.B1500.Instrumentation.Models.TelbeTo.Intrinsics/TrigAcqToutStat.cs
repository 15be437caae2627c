/*
 * Base for per-channel ":ACQ:TOUT:STAT " commands whose mnemonic is ":TRIG" plus the slot number.
 * The parameter is the mode string, which starts as "OFF" and which subclass constructors fix.
 * Mode stays publicly writable, and any string assigned to it is sent as is.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "TrigAcqToutStat", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public abstract class TrigAcqToutStat : PaddedAsciiCommand, ICommand
    {
        private Channel channel;
        protected string mode;
        public TrigAcqToutStat() { channel = Channel.Null; mode = "OFF"; }
        protected TrigAcqToutStat( TrigAcqToutStat x ) : base( x ) { channel = x.channel; mode = x.mode; }

        [System.Xml.Serialization.XmlIgnore]
        public Channel Channel { get { return channel; } set { if ( value == null ) throw new ArgumentNullException(); channel = value; } }
        /// <summary>
        /// Setting the code replaces the channel with the one Channel.Decode returns for it.
        /// </summary>
        public int ChannelCode { get { return channel.Code; } set { channel = Channel.Decode( value ); } }
        public string Mode { get { return mode; } set { mode = value; } }
        /// <summary>
        /// A channel in slot 5 gives ":TRIG5".
        /// </summary>
        protected override string Mnemonic { get { return ":TRIG" + Channel.SlotNumber; } }
        protected override string Compose() { return Assemble( ":ACQ:TOUT:STAT ", new VolatileCommandParameter( mode ) ); }
        public abstract object Clone();
    }
}
