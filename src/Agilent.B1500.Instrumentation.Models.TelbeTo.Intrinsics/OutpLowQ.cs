/*
 * Queries the low-terminal setting of one slot with ":OUTP<slot>:LOW?" and turns the reply into a
 * boolean through OutpLowQR.Parse. The query has no arguments, so only Mnemonic is overridden.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("OutpLowQ", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OutpLowQ : PaddedAsciiCommand
    {
        private Channel channel;

        public OutpLowQ()
            : base() 
        {
            // The Channel.Null default lets Mnemonic run before a channel is chosen.
            channel = Channel.Null;
        }

        protected OutpLowQ(OutpLowQ x)
            : base(x) 
        {
            channel = x.channel;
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
            // Replaces the channel through Channel.Decode, so a code reaches the channel without
            // the null check of the Channel setter.
            set { channel = Channel.Decode(value); } 
        }

        public System.Object Clone()
        {
            return new OutpLowQ(this);
        }

        /// <summary>
        /// Example: slot 5 gives ":OUTP5:LOW?".
        /// </summary>
        protected override string Mnemonic { get { return (":OUTP" + Channel.SlotNumber + ":LOW?"); } }
    }
    
    public class OutpLowQR : AsciiQueryResponse
    {
        private bool grounded;

        public static OutpLowQR Parse(string response)
        {
            return new OutpLowQR(response);
        }

        private OutpLowQR(string response)
        {
            try
            {
                // Only the exact text "GRO" counts as grounded. "FLO", lower case, extra
                // whitespace or a null response all give false without throwing.
                this.grounded = response == "GRO";
            }
            catch (System.ArgumentNullException)
            {
                throw;
            }
            catch (System.Exception e)
            {
                throw new System.ArgumentException("Invalid response for :OUTP:LOW? " + response, e);
            }
        }

        public bool Grounded { get { return grounded; } }
    }
}
