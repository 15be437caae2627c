/*
 * Sends a range value after ":CURR:RANG ", and Mnemonic heads it with ":SOUR" plus the channel's
 * slot number. Range starts at 100E-9 and accepts any double without checks. The channel starts as
 * Channel.Null and refuses null. Clone copies the channel and the range through the protected copy
 * constructor.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("SourCurrRang", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourCurrRang : Generic.Intrinsics.PaddedAsciiCommand, ICommand, Generic.Intrinsics.IAsciiCommand, ICloneable
    {
        private Channel channel;
        private double range;

        public SourCurrRang()
        {
            this.channel = Channel.Null;
            this.range = 100E-9;
        }

        protected SourCurrRang(SourCurrRang x)
            : base(x)
        {
            this.channel = x.channel;
            this.range = x.range;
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
            // Setting the code replaces the channel, which is how the channel comes back from XML,
            // since Channel itself is ignored there.
            set { this.channel = Channel.Decode(value); }
        }

        public double Range
        {
            get { return this.range; }
            set { this.range = value; }
        }

        #region ICloneable Members

        public object Clone()
        {
            return new SourCurrRang(this);
        }

        #endregion

        #region PaddedAsciiCommand

        protected override string Mnemonic
        {
            get { return ":SOUR" + this.Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            // The double is handed to VolatileCommandParameter, which decides its text form.
            return Assemble(":CURR:RANG ", new Generic.Intrinsics.IAsciiCommandParameter[] { new VolatileCommandParameter(this.range) });
        }

        #endregion
    }
}
