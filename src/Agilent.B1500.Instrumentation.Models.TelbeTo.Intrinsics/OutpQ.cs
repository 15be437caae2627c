/*
 * Builds the per-channel output-state query and parses its reply. OutpQ holds a Channel, set
 * directly or from an integer code through Channel.Decode, and puts that channel's slot number
 * into its mnemonic as ":OUTP" + slot + "?". OutpQR.Parse turns the integer reply into a boolean
 * State.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("OutpQ", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OutpQ : PaddedAsciiCommand
    {
        private Channel channel;

        public OutpQ()
            : base() 
        {
            channel = Channel.Null;
        }

        protected OutpQ(OutpQ x)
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
                // Null is rejected because ChannelCode and Mnemonic read members of this field
                // without checking it.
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

        public System.Object Clone()
        {
            return new OutpQ(this);
        }

        protected override string Mnemonic { get { return (":OUTP" + Channel.SlotNumber + "?"); } }
    }
    
    public class OutpQR : AsciiQueryResponse
    {
        private bool state;

        public static OutpQR Parse(string response)
        {
            return new OutpQR(response);
        }

        private OutpQR(string response)
        {
            try
            {
                // Only a reply that parses to exactly 1 gives true, so "0", "2" and "-1" all give
                // false.
                this.state = int.Parse(response) == 1;
                
            }
            catch (System.ArgumentNullException)
            {
                // A null reply is rethrown unchanged. Any other parse failure, such as non-numeric
                // or out-of-range text, becomes an ArgumentException that carries the raw reply.
                throw;
            }
            catch (System.Exception e)
            {
                throw new System.ArgumentException("Invalid response for :OUTP? " + response, e);
            }
        }

        public bool State { get { return state; } }
    }
}
