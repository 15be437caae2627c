/*
 * Builds the per-slot ":LOW" command, which sends GRO or FLO according to a boolean state.
 * OutpLowGro and OutpLowFlo only fix the state. Cloning goes through protected copy constructors,
 * with the base copying channel and state.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("OutpLow", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class OutpLow : PaddedAsciiCommand
    {
        private Channel channel;
        /// <summary>
        /// True is sent as "GRO". False, the base default, is sent as "FLO".
        /// </summary>
        protected bool state;

        public OutpLow()
            : base()
        {
            this.channel = Channel.Null;
            this.state = false;
        }

        protected OutpLow(OutpLow x)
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
                // Null is refused because Mnemonic reads SlotNumber from this channel. There is no
                // ChannelCode property here, so this setter is the only public way to change the
                // channel after construction.
                if (value == null)
                    throw new System.ArgumentNullException();

                channel = value;
            }
        }

        protected override string Mnemonic { get { return ":OUTP" + this.channel.SlotNumber; } }

        protected override string Compose()
        {
            // Example: state false on slot 4 supplies the prefix ":OUTP4" and the ":LOW " keyword
            // with the value FLO.
            return Assemble(":LOW ", new VolatileCommandParameter(state ? "GRO" : "FLO"));
        }

        public abstract object Clone();
    }

    [XmlRoot("OutpLowGro", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")] 
    public class OutpLowGro : OutpLow
    {
        public OutpLowGro() 
            : base()
        {
            this.state = true;
        }

        /// <summary>
        /// State and channel are copied by the base copy constructor.
        /// </summary>
        protected OutpLowGro(OutpLowGro x)
            : base(x)
        {
            // no application-specific variable
        }

        public override object Clone() 
        { 
            return new OutpLowGro(this);
        }
    }

    [XmlRoot("OutpLowFlo", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OutpLowFlo : OutpLow
    {
        public OutpLowFlo()
            : base()
        {
            this.state = false;
        }

        protected OutpLowFlo(OutpLowFlo x) 
            : base(x)
        {
            // no application-specific variable
        }

        public override object Clone() 
        {
            return new OutpLowFlo(this);
        }
    }
}
