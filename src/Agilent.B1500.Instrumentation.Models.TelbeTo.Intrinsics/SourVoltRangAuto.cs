/*
 * Three channel-bound commands share one pattern: the automatic voltage ranging switch, the
 * current protection limit and the immediate source voltage. Each holds a channel, defaulting to
 * Channel.Null, plus one value. The channel can be set directly or through an integer code passed
 * to Channel.Decode, and because the object property is excluded from XML, the code is what gets
 * serialized. Mnemonic appends the channel's slot number to the subsystem name, Compose passes the
 * subcommand text and the value to the base Assemble, and Clone copies through a protected copy
 * constructor.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("SourVoltRangAuto", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourVoltRangAuto : PaddedAsciiCommand, ICommand
    {
        private Channel channel;
        private bool state;


        public SourVoltRangAuto()
        {
            // By default no specific channel is set and automatic ranging is on.
            this.channel = Channel.Null;
            this.state = true;
        }


        protected SourVoltRangAuto(SourVoltRangAuto x)
            : base(x)
        {
            this.channel = x.channel;
            this.state = x.state;
        }


        #region Properties

        [XmlIgnore]
        public Channel Channel
        {
            get { return this.channel; }
            set
            {
                // Null is refused, so use Channel.Null for no channel. This keeps Mnemonic from
                // reading SlotNumber through a null reference.
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                this.channel = value;
            }
        }


        public int ChannelCode
        {
            get { return this.channel.Code; }
            // The channel is replaced with whatever Channel.Decode returns for the code. This is
            // the path XML deserialization uses, because Channel itself is ignored.
            set { this.channel = Channel.Decode(value); }
        }


        public bool State
        {
            get { return this.state; }
            set { this.state = value; }
        }
        #endregion

        #region ICloneable メンバ

        public object Clone()
        {
            return new SourVoltRangAuto(this);
        }
        #endregion

        #region Composition & Decomposition


        protected override string Mnemonic
        {
            // Built as ":SOUR" plus the slot number, so a channel with slot number 1 gives
            // ":SOUR1".
            get { return ":SOUR" + Channel.SlotNumber; }
        }


        protected override string Compose()
        {
            // The trailing space separates the subcommand from the text produced for the boolean
            // state.
            return base.Assemble(":VOLT:RANG:AUTO ",
                new VolatileCommandParameter(this.state));
        }
        #endregion
    }

    [XmlRoot("SensCurrProt", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensCurrProt : PaddedAsciiCommand, ICommand
    {
        private Channel channel;
        private double protection;


        public SensCurrProt()
        {
            this.channel = Channel.Null;
            // The protection starts at 1.00E-06, and the setter applies no range check.
            this.protection = 1.00E-06;
        }


        protected SensCurrProt(SensCurrProt x)
            : base(x)
        {
            this.channel = x.channel;
            this.protection = x.protection;
        }


        #region Properties

        [XmlIgnore]
        public Channel Channel
        {
            get { return this.channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                this.channel = value;
            }
        }


        public int ChannelCode
        {
            get { return this.channel.Code; }
            // Uses the same code-based path as the other commands, so protection limits round-trip
            // through XML by channel code.
            set { this.channel = Channel.Decode(value); }
        }


        public double Protection
        {
            get { return this.protection; }
            set { this.protection = value; }
        }
        #endregion

        #region ICloneable メンバ

        public object Clone()
        {
            return new SensCurrProt(this);
        }
        #endregion

        #region Composition & Decomposition


        protected override string Mnemonic
        {
            // The sense subsystem uses the same slot suffix, so slot 2 gives ":SENS2".
            get { return ":SENS" + Channel.SlotNumber; }
        }


        protected override string Compose()
        {
            return base.Assemble(":CURR:PROT ",
                new VolatileCommandParameter(this.protection));
        }
        #endregion
    }

    [XmlRoot("SourVoltImm", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourVoltImm : PaddedAsciiCommand, ICommand
    {
        private Channel channel;
        private double source;


        public SourVoltImm()
        {
            this.channel = Channel.Null;
            // The source level starts at 0 and, like Protection, is stored without any range
            // check.
            this.source = 0d;
        }


        protected SourVoltImm(SourVoltImm x)
            : base(x)
        {
            this.channel = x.channel;
            this.source = x.source;
        }


        #region Properties

        [XmlIgnore]
        public Channel Channel
        {
            get { return this.channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                this.channel = value;
            }
        }


        public int ChannelCode
        {
            get { return this.channel.Code; }
            set { this.channel = Channel.Decode(value); }
        }


        public double Source
        {
            // Any double is accepted here, and limits are left to the instrument.
            get { return this.source; }
            set { this.source = value; }
        }
        #endregion

        #region ICloneable メンバ

        public object Clone()
        {
            return new SourVoltImm(this);
        }
        #endregion

        #region Composition & Decomposition


        protected override string Mnemonic
        {
            get { return ":SOUR" + Channel.SlotNumber; }
        }


        protected override string Compose()
        {
            // Composes the voltage level subcommand, passing the stored double to
            // VolatileCommandParameter unchanged.
            return base.Assemble(":VOLT ",
                new VolatileCommandParameter(this.source));
        }
        #endregion
    }
}
