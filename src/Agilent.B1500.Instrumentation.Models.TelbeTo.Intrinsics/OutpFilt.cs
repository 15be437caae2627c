/*
 * Defines two families of per-slot output commands, one for the automatic filter setting and one
 * for the low-pass filter state. Each family is an abstract base with Off and On subclasses. The
 * base holds the target channel and a mode string. Mnemonic builds the ":OUTP" plus slot-number
 * prefix, and Compose adds the keyword and mode, both through the padded ASCII command base. The
 * subclasses only preset mode and provide Clone through a protected copy constructor that copies
 * channel and mode.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    // =========================================================
    // OutpFiltAuto
    // OutpFiltAutoOff
    // OutpFiltAutoOn
    // =========================================================
    [XmlRoot("OutpFiltAuto", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class OutpFiltAuto : PaddedAsciiCommand
    {
        private Channel channel;
        /// <summary>
        /// Sent verbatim as the command value. It is a free string, not limited to "ON" or "OFF",
        /// because the public Mode setter assigns it without a check.
        /// </summary>
        protected string mode;

        public OutpFiltAuto()
            : base()
        {
            // Starts on Channel.Null so Mnemonic has a channel to read before one is assigned.
            this.channel = Channel.Null;
            this.mode = "OFF";
        }

        protected OutpFiltAuto(OutpFiltAuto x)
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
                // Null is rejected here. The ChannelCode setter replaces the channel through
                // Channel.Decode instead and does not pass through this check.
                if (value == null)
                    throw new System.ArgumentNullException();

                channel = value;
            }
        }

        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }

        public string Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        /// <summary>
        /// Example: a channel whose SlotNumber is 3 gives the prefix ":OUTP3".
        /// </summary>
        protected override string Mnemonic { get { return ":OUTP" + this.channel.SlotNumber; } }

        protected override string Compose()
        {
            // The mode is read when the command is composed, so a Mode change made after
            // construction is what gets sent.
            return Assemble(":FILT:AUTO ", new VolatileCommandParameter(mode));
        }

        public abstract object Clone();
    }

    [XmlRoot("OutpFiltAutoOff", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OutpFiltAutoOff : OutpFiltAuto
    {
        public OutpFiltAutoOff()
            : base()
        {
            // Sets the mode this subclass stands for, after the base constructor has applied its
            // own default.
            this.mode = "OFF";
        }

        protected OutpFiltAutoOff(OutpFiltAutoOff x)
            : base(x)
        {
            // Copies mode again after the base copy constructor, so a clone carries whatever Mode
            // the source held, even if it was changed from "OFF".
            this.mode = x.mode;
        }

        public override object Clone()
        {
            return new OutpFiltAutoOff(this);
        }
    }

    [XmlRoot("OutpFiltAutoOn", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OutpFiltAutoOn : OutpFiltAuto
    {
        public OutpFiltAutoOn()
            : base()
        {
            this.mode = "ON";
        }

        protected OutpFiltAutoOn(OutpFiltAutoOn x)
            : base(x)
        {
            this.mode = x.mode;
        }

        public override object Clone()
        {
            return new OutpFiltAutoOn(this);
        }
    }

    // =========================================================
    // OutpFiltLpasStat
    // OutpFiltLpasStatOff
    // OutpFiltLpasStatOn
    // =========================================================
    [XmlRoot("OutpFiltLpasStat", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class OutpFiltLpasStat : PaddedAsciiCommand
    {
        private Channel channel;
        protected string mode;

        public OutpFiltLpasStat()
            : base()
        {
            this.channel = Channel.Null;
            // Unlike OutpFiltAuto, the low-pass state defaults to "ON" in the base.
            this.mode = "ON";
        }

        protected OutpFiltLpasStat(OutpFiltLpasStat x)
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
            // Example: slot 2 with mode "OFF" supplies the prefix ":OUTP2" and the
            // ":FILT:LPAS:STAT " keyword with the value OFF.
            return Assemble(":FILT:LPAS:STAT ", new VolatileCommandParameter(mode));
        }

        public abstract object Clone();
    }

    [XmlRoot("OutpFiltLpasStatOff", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OutpFiltLpasStatOff : OutpFiltLpasStat
    {
        public OutpFiltLpasStatOff()
            : base()
        {
            // Sets the off state after the base constructor's "ON" default.
            this.mode = "OFF";
        }

        protected OutpFiltLpasStatOff(OutpFiltLpasStatOff x)
            : base(x)
        {
            this.mode = x.mode;
        }

        public override object Clone()
        {
            return new OutpFiltLpasStatOff(this);
        }
    }

    [XmlRoot("OutpFiltLpasStatOn", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OutpFiltLpasStatOn : OutpFiltLpasStat
    {
        public OutpFiltLpasStatOn()
            : base()
        {
            this.mode = "ON";
        }

        protected OutpFiltLpasStatOn(OutpFiltLpasStatOn x)
            : base(x)
        {
            this.mode = x.mode;
        }

        public override object Clone()
        {
            return new OutpFiltLpasStatOn(this);
        }
    }
}
