/*
 * Abstract base for the :SOUR<slot>:WAIT:AUTO command. Mnemonic appends the channel's slot number
 * to :SOUR, and Compose adds :WAIT:AUTO with the mode text as its single parameter, so the output
 * depends on both fields. The mode defaults to "ON" and is sent as any string it holds. Subclasses
 * supply Clone.
 */
using System;

using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SourWaitAuto: Generic::PaddedAsciiCommand, ICommand
    {
        #region Property
        private Channel channel;
        [XmlSerializer.XmlIgnore]
        public Channel Channel
        { get { return channel; } set { if (value == null) throw new System.ArgumentNullException (); channel = value; } }

        public int ChannelCode
        { get { return channel.Code; } set { channel = Channel.Decode (value); } }

        protected string mode;

        public string Mode
        { get { return mode; } set { mode = value; } }
        #endregion

        public abstract object Clone ();

        protected override string Mnemonic
        { get { return ":SOUR" + Channel.SlotNumber; } }

        protected override string Compose ()
        {
            return Assemble (":WAIT:AUTO ", new Generic::IAsciiCommandParameter[] { new VolatileCommandParameter (mode) });
        }

        public SourWaitAuto ()
        {
            channel = Channel.Null;
            mode = "ON";
        }

        protected SourWaitAuto (SourWaitAuto x): base (x)
        {
            channel = x.channel;
            mode = x.mode;
        }
    }
}
