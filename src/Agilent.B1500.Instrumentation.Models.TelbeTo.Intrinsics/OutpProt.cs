/*
 * Builds the per-slot ":PROT:STAT" command with a string mode. It follows the same layout as the
 * output filter commands: an abstract base holding channel and mode, plus Off and On subclasses
 * that preset the mode and clone through protected copy constructors.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("OutpProtStat", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class OutpProtStat : PaddedAsciiCommand
    {
        private Channel channel;
        /// <summary>
        /// Sent as given by Compose. The public Mode setter accepts any string, so the subclass
        /// only sets the starting value.
        /// </summary>
        protected string mode;

        public OutpProtStat()
            : base()
        {
            this.channel = Channel.Null;
            // The base default is "ON"; OutpProtStatOff overrides it after this constructor runs.
            this.mode = "ON";
        }

        protected OutpProtStat(OutpProtStat x)
            : base(x)
        {
            this.channel = x.channel;
            this.mode = x.mode;
        }

        [XmlIgnore()]
        public new Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                    throw new System.ArgumentNullException();

                channel = value;
            }
        }

        public int ChannelCode
        {
            get { return channel.Code; }
            // Decodes a code into the channel and bypasses the null check of the Channel setter.
            set { channel = Channel.Decode(value); }
        }

        public string Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        protected override string Mnemonic { get { return ":OUTP" + this.channel.SlotNumber; } }

        protected override string Compose()
        {
            // Example: slot 1 with mode "OFF" supplies the prefix ":OUTP1" and the ":PROT:STAT "
            // keyword with the value OFF.
            return Assemble(":PROT:STAT ", new VolatileCommandParameter(mode));
        }

        public abstract object Clone();
    }

    [XmlRoot("OutpProtStatOff", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OutpProtStatOff : OutpProtStat
    {
        public OutpProtStatOff()
            : base()
        {
            this.mode = "OFF";
        }

        protected OutpProtStatOff(OutpProtStatOff x)
            : base(x)
        {
            // Copies mode again after the base has copied channel and mode, so a clone keeps the
            // source's current Mode.
            this.mode = x.mode;
        }

        public override object Clone()
        {
            return new OutpProtStatOff(this);
        }
    }

    [XmlRoot("OutpProtStatOn", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OutpProtStatOn : OutpProtStat
    {
        public OutpProtStatOn()
            : base()
        {
            this.mode = "ON";
        }

        protected OutpProtStatOn(OutpProtStatOn x)
            : base(x)
        {
            this.mode = x.mode;
        }

        public override object Clone()
        {
            return new OutpProtStatOn(this);
        }
    }
}
