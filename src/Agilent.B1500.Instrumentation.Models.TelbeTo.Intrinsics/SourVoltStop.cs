/*
 * Models a source-voltage stop command: the mnemonic is ":SOUR" plus the channel's slot number,
 * and Compose adds ":VOLT:STOP " and the stop value as a parameter.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics {
    /// <summary>
    /// The ":SOURce<S>:VOLTage:STOP <Stop>" command.
    /// </summary>
    [XmlRoot("SourVoltStop", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourVoltStop : PaddedAsciiCommand {
        /// <summary>
        /// Defaults: Channel.Null and a stop of 0.0.
        /// </summary>
        public SourVoltStop() {
            channel = Channel.Null;
            stop = 0.0;
        }

        /// <summary>
        /// Copies the channel reference and stop value; Clone relies on this.
        /// </summary>
        protected SourVoltStop(SourVoltStop x) : base(x) {
            channel = x.channel;
            stop = x.stop;
        }

        private Channel channel;
        /// <summary>
        /// Left out of XML, where ChannelCode stands in; assigning null throws
        /// ArgumentNullException.
        /// </summary>
        [XmlIgnore] public Channel Channel {
            get { return channel; }
            set {
                if (value == null) { throw new ArgumentNullException(); }
                channel = value;
            }
        }
        /// <summary>
        /// The serialized form of Channel; its setter goes through Channel.Decode, bypassing the
        /// null check.
        /// </summary>
        public int ChannelCode {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }

        /// <summary>
        /// "Stop"
        /// </summary>
        private double stop;
        public double Stop {
            get { return stop; }
            set { stop = value; }
        }

        public object Clone() { return new SourVoltStop(this); }

        protected override string Mnemonic { get { return ":SOUR" + this.Channel.SlotNumber; } }

        protected override string Compose() {
            return Assemble(
                ":VOLT:STOP ",
                  new VolatileCommandParameter(stop)
            );
        }
    }
}
