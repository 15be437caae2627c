/*
 * Defines the digital data query and the parser for its reply. SourDigDataQ sends a fixed mnemonic
 * with no channel. SourDigDataQR.Parse reads the reply as an unsigned 32-bit value.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    public class SourDigDataQR : AsciiQueryResponse
    {
        private uint data;

        public static SourDigDataQR Parse(string response)
        {
            return new SourDigDataQR(response);
        }

        private SourDigDataQR(string response)
        {
            try
            {
                // Accepts 0 to 4294967295. Negative, fractional or larger text fails and is
                // wrapped below as an ArgumentException holding the raw reply. A null reply is
                // rethrown as it is.
                data = System.UInt32.Parse(response);
            }
            catch (System.ArgumentNullException)
            {
                throw;
            }
            catch (System.Exception e)
            {
                throw new System.ArgumentException("Invalid response for :SOUR:DIG? " + response, e);
            }
        }

        public uint Data { get { return data; } }
    }

    [XmlRoot("SourDigDataQ", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourDigDataQ : PaddedAsciiCommand
    {
        public SourDigDataQ()
            : base() { }

        protected SourDigDataQ(SourDigDataQ x)
            : base(x) { }

        [XmlIgnore()]
        public new Channel Channel  { get { return null; } }

        public System.Object Clone()
        {
            return new SourDigDataQ(this);
        }

        protected override string Mnemonic { get { return (":SOUR:DIG:DATA?"); } }
    }
}
