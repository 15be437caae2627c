/*
 * Pairs a :SYST:INT:TRIP? query command with a response type that parses the instrument's reply
 * into an integer. The query adds no parameters and addresses no channel. The response can only be
 * built through Parse. Any reply that int.Parse rejects becomes an ArgumentException carrying the
 * reply text.
 */
using System;

using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    #region SystIntTrip?
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SystIntTripQ: Generic::PaddedAsciiCommand, ICommand
    {
        [XmlSerializer.XmlIgnore]
        public Channel Channel
        { get { return null; } }

        public object Clone ()
        {
            return new SystIntTripQ (this);
        }

        protected override string Mnemonic
        { get { return ":SYST:INT:TRIP?"; } }

        public SystIntTripQ ()
        {
        }

        protected SystIntTripQ (SystIntTripQ x): base (x)
        {
        }
    }

    public class SystIntTripQR: Generic::AsciiQueryResponse
    {
        private int result;

        static public SystIntTripQR Parse (string response)
        {
            return new SystIntTripQR (response);
        }

        private SystIntTripQR (string response)
        {
            try
            {
                // Example: "1" yields Result 1. "abc", or a number beyond the int range, raises
                // ArgumentException with the original exception as its inner exception. A null
                // reply is rethrown unchanged as ArgumentNullException.
                result = int.Parse (response);
            }
            catch (System.ArgumentNullException) { throw; }
            catch (System.Exception exp) { throw new System.ArgumentException ("Invalid response for :SYST:INT:TRIP?: " + response, exp); }
        }

        public int Result
        {
            get { return result; }
        }
    }
    #endregion
}
