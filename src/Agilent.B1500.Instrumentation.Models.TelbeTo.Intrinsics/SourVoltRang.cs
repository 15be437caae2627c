/*
 * Sets a channel's voltage range. The mnemonic is ":SOUR" plus the channel's slot number, and
 * Compose sends ":VOLT:RANG " with the range value. The range starts at 0.2 and accepts any
 * double. Clone copies channel and range through the protected constructor.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SourVoltRang", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class SourVoltRang : PaddedAsciiCommand, ICommand
    {
        private Channel channel;
        /// <summary>
        /// Range has no validation, so zero, negative or non-finite values pass straight to the
        /// command parameter.
        /// </summary>
        private double range;
        public SourVoltRang() { channel = Channel.Null; range = 0.2; }
        protected SourVoltRang( SourVoltRang x ) : base(x ) { channel = x.channel; range = x.range; }

        [System.Xml.Serialization.XmlIgnore]
        public Channel Channel { get { return channel; } set { if ( value == null ) throw new ArgumentNullException(); channel = value; } }
        /// <summary>
        /// Setting the code rebuilds the channel through Channel.Decode.
        /// </summary>
        public int ChannelCode { get { return channel.Code; } set { channel = Channel.Decode( value ); } }
        public double Range { get { return range; } set { range = value; } }
        public object Clone() { return new SourVoltRang( this ); }
        protected override string Mnemonic { get { return ":SOUR" + Channel.SlotNumber; } }
        protected override string Compose() { return Assemble( ":VOLT:RANG ", new VolatileCommandParameter( range ) ); }
    }
}
