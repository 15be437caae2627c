/*
 * Base for commands that send a source name after ":TOUT:SIGN ". Mnemonic heads each command with
 * ":SENS" plus the channel's slot number. Subclasses supply the Source text that Compose uses as
 * the only parameter. The channel starts as Channel.Null, and the protected copy constructor
 * carries it into the clones that subclass Clone methods build.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("SensToutSign", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SensToutSign : Generic.Intrinsics.PaddedAsciiCommand, ICommand, Generic.Intrinsics.IAsciiCommand, ICloneable
    {
        private Channel channel;

        public SensToutSign()
        {
            this.channel = Channel.Null;
        }

        protected SensToutSign(SensToutSign x)
            : base(x)
        {
            this.channel = x.channel;
        }

        /// <summary>
        /// Left out of XML; ChannelCode carries the channel instead and rebuilds it through
        /// Channel.Decode when read back.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get { return this.channel; }
            set
            {
                // Null is refused so Mnemonic can always read SlotNumber; use Channel.Null for no
                // channel.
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
        /// Text sent as the single parameter, for example "EXT2" or "INT1".
        /// </summary>
        public abstract string Source
        {
            get;
        }

        #region ICloneable Members

        public abstract object Clone();

        #endregion

        #region PaddedAsciiCommand

        protected override string Mnemonic
        {
            get { return ":SENS" + this.Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            return Assemble(":TOUT:SIGN ", new Generic.Intrinsics.IAsciiCommandParameter[] { new VolatileCommandParameter(this.Source) });
        }

        #endregion
    }
}
