/*
 * Builds the :SOUR<slot>:WAIT:OFFS command for one channel, with Compose passing the offset as the
 * only parameter. A new instance targets Channel.Null with offset 0 until Channel or ChannelCode
 * is set. Clone goes through the copy constructor, which copies the channel reference and the
 * offset value.
 */
using System;

using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourWaitOffs: Generic::PaddedAsciiCommand, ICommand
    {
        #region Property
        private Channel channel;
        [XmlSerializer.XmlIgnore]
        public Channel Channel
        { get { return channel; } set { if (value == null) throw new System.ArgumentNullException (); channel = value; } }

        public int ChannelCode
        { get { return channel.Code; } set { channel = Channel.Decode (value); } }

        private double offset;

        public double Offset
        { get { return offset; } set { offset = value; } }
        #endregion

        public object Clone ()
        {
            return new SourWaitOffs (this);
        }

        protected override string Mnemonic
        { get { return ":SOUR" + Channel.SlotNumber; } }

        protected override string Compose ()
        {
            return Assemble (":WAIT:OFFS ", new Generic::IAsciiCommandParameter[] { new VolatileCommandParameter (offset) });
        }

        public SourWaitOffs ()
        {
            channel = Channel.Null;
            offset = 0;
        }

        protected SourWaitOffs (SourWaitOffs x): base (x)
        {
            channel = x.channel;
            offset = x.offset;
        }
    }
}
