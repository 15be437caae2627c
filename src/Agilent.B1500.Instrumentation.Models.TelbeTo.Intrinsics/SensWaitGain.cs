/*
 * Builds the :SENS<slot>:WAIT:GAIN command for one channel, with Compose passing the gain as the
 * only parameter. A new instance targets Channel.Null with gain 1 until Channel or ChannelCode is
 * set. Clone goes through the copy constructor, which copies the channel reference and the gain.
 */
using System;

using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensWaitGain: Generic::PaddedAsciiCommand, ICommand
    {
        #region Property
        private Channel channel;
        [XmlSerializer.XmlIgnore]
        public Channel Channel
        { get { return channel; } set { if (value == null) throw new System.ArgumentNullException (); channel = value; } }

        public int ChannelCode
        { get { return channel.Code; } set { channel = Channel.Decode (value); } }

        private double gain;

        public double Gain
        { get { return gain; } set { gain = value; } }
        #endregion

        public object Clone ()
        {
            return new SensWaitGain (this);
        }

        protected override string Mnemonic
        { get { return ":SENS" + Channel.SlotNumber; } }

        protected override string Compose ()
        {
            return Assemble (":WAIT:GAIN ", new Generic::IAsciiCommandParameter[] { new VolatileCommandParameter (gain) });
        }

        public SensWaitGain ()
        {
            channel = Channel.Null;
            gain = 1;
        }

        protected SensWaitGain (SensWaitGain x): base (x)
        {
            channel = x.channel;
            gain = x.gain;
        }
    }
}
