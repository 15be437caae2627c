/*
 * Builds the per-slot ":HCAP" command, whose ON or OFF value comes from a boolean state.
 * OutpHcapOn and OutpHcapOff only fix that state in their constructors. Their copy constructors
 * leave the copying of channel and state to the base, which Clone relies on.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("OutpHcap", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class OutpHcap : PaddedAsciiCommand
    {
        private Channel channel;
        /// <summary>
        /// True is sent as "ON" and false as "OFF"; false is the default set by the base
        /// constructor.
        /// </summary>
        protected bool state;

        public OutpHcap()
            : base()
        {
            this.channel = Channel.Null;
            this.state = false;
        }

        protected OutpHcap(OutpHcap x)
            : base(x)
        {
            this.channel = x.channel;
            this.state = x.state;
        }

        [XmlIgnore()]
        public new Channel Channel
        {
            get { return channel; }
            set
            {
                // Rejects null so Mnemonic can always read SlotNumber from the assigned channel.
                if (value == null)
                    throw new System.ArgumentNullException();

                channel = value;
            }
        }

        protected override string Mnemonic { get { return ":OUTP" + this.channel.SlotNumber; } }

        protected override string Compose()
        {
            // Example: state true on slot 1 supplies the prefix ":OUTP1" and the ":HCAP " keyword
            // with the value ON.
            return Assemble(":HCAP ", new VolatileCommandParameter(state ? "ON" : "OFF"));
        }

        public abstract object Clone();
    }

    [XmlRoot("OutpHcapOn", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")] 
    public class OutpHcapOn : OutpHcap
    {
        public OutpHcapOn() 
            : base()
        {
            this.state = true;
        }

        /// <summary>
        /// Nothing to copy here, because the base copy constructor already copies channel and
        /// state.
        /// </summary>
        protected OutpHcapOn(OutpHcapOn x)
            : base(x)
        {
            // no application-specific variable
        }

        public override object Clone() 
        { 
            return new OutpHcapOn(this);
        }
    }

    [XmlRoot("OutpHcapOff", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OutpHcapOff : OutpHcap
    {
        public OutpHcapOff()
            : base()
        {
            this.state = false;
        }

        protected OutpHcapOff(OutpHcapOff x) 
            : base(x)
        {
            // no application-specific variable
        }

        public override object Clone() 
        {
            return new OutpHcapOff(this);
        }
    }
}
