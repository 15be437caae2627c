/*
 * Defines the query for the minimum transient trigger timer period and the parser for its reply.
 * TrigTranTimMinQ sends a fixed mnemonic with no channel. TrigTranTimMinQR.Parse converts the
 * reply text to a double kept in a readonly field.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    public class TrigTranTimMinQR : AsciiQueryResponse
    {
        public static TrigTranTimMinQR Parse(string response)
        {
            return new TrigTranTimMinQR(response);
        }

        private TrigTranTimMinQR(string response)
        {
            // Null is checked first, so it surfaces as an ArgumentNullException instead of being
            // wrapped below.
            if (response == null)
                throw new ArgumentNullException();
            
            try
            {
                // The invariant culture keeps '.' as the decimal separator on every locale, so
                // "1.5E-05" parses the same way everywhere.
                this.minPeriod = Double.Parse(response, System.Globalization.CultureInfo.InvariantCulture);
            }
            catch (SystemException se)
            {
                string m = "Invalid response for :TRIG:TRAN:TIM? MIN: " + (response == null ? "(null)" : response);
                throw new ArgumentException(m, se);
            }
        }

        public double MinPeriod { get { return minPeriod; } }

        private readonly double minPeriod;
    }

    [XmlRoot("TrigTranTimMinQ", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class TrigTranTimMinQ : PaddedAsciiCommand
    {
        public TrigTranTimMinQ()
            : base() { }

        protected TrigTranTimMinQ(TrigTranTimMinQ x)
            : base(x) { }

        [XmlIgnore()]
        public new Channel Channel  { get { return null; } }

        public System.Object Clone()
        {
            return new TrigTranTimMinQ(this);
        }

        protected override string Mnemonic { get { return (":TRIG:TRAN:TIM? MIN"); } }
    }
}
