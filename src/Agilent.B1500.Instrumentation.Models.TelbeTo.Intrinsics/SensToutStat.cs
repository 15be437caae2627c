/*
 * Abstract base for a command that sends a mode word after ":TOUT:STAT ", headed by ":SENS" plus
 * the channel's slot number. The word lives in the protected mode field and defaults to "OFF";
 * subclasses and the Mode setter can change it. The copy constructor carries mode and channel into
 * clones. The channel defaults to Channel.Null, null is refused, and ChannelCode stands in for it
 * in XML.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("SensToutStat", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SensToutStat : Generic.Intrinsics.PaddedAsciiCommand, ICommand, Generic.Intrinsics.IAsciiCommand, ICloneable
    {
        private Channel channel;
        protected string mode;

        public SensToutStat()
        {
            this.channel = Channel.Null;
            this.mode = "OFF";
        }

        protected SensToutStat(SensToutStat x)
            : base(x)
        {
            this.channel = x.channel;
            this.mode = x.mode;
        }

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

        /// <summary>
        /// Any string is accepted without checks and sent as Compose's parameter.
        /// </summary>
        public string Mode
        {
            get { return this.mode; }
            set { this.mode = value; }
        }

        #region ICloneable Members

        public abstract object Clone();

        #endregion

        #region PaddedAsciiCommand

        protected override string Mnemonic
        {
            get { return ":SENS" + this.Channel.SlotNumber; }
        }

        /// <summary>
        /// Only the mode goes into the parameter list; the channel appears through Mnemonic alone.
        /// </summary>
        protected override string Compose()
        {
            return Assemble(":TOUT:STAT ", new Generic.Intrinsics.IAsciiCommandParameter[] { new VolatileCommandParameter(this.mode) });
        }

        #endregion
    }
}
