/*
 * Base for per-channel commands whose mnemonic is ":SOUR" followed by the channel's slot number.
 * Compose sends ":TOUT:SIGN " followed by the source name that each subclass supplies through
 * Source. A new instance holds Channel.Null until a channel is assigned.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SourToutSign", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public abstract class SourToutSign : PaddedAsciiCommand, ICommand
    {
        private Channel channel;
        public SourToutSign() { channel = Channel.Null; }
        protected SourToutSign( SourToutSign x ) : base( x ) { channel = x.channel; }

        [System.Xml.Serialization.XmlIgnore]
        public Channel Channel { get { return channel; } set { if ( value == null ) throw new ArgumentNullException(); channel = value; } }
        /// <summary>
        /// Channel is excluded from XML, so this integer code is the form the channel takes when
        /// serialized. Setting the code rebuilds the channel through Channel.Decode.
        /// </summary>
        public int ChannelCode { get { return channel.Code; } set { channel = Channel.Decode( value ); } }

        public abstract string Source { get; }
        protected override string Mnemonic { get { return ":SOUR" + Channel.SlotNumber; } }
        protected override string Compose() { return Assemble( ":TOUT:SIGN ", new VolatileCommandParameter( Source ) ); }
        public abstract object Clone();
    }
}
