/*
 * Sends the *OPT? query and splits its comma-separated reply into option strings through
 * OptQR.Parse.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    public class OptQR : AsciiQueryResponse
    {
        private string[] options;

        public static OptQR Parse(string response)
        {
            return new OptQR(response);
        }

        private OptQR(string response)
        {
            try
            {
                // Pieces are kept as sent, without trimming: "A,B" gives {"A","B"} and "A, B"
                // gives {"A"," B"}. A null response makes Split throw, and the general catch wraps
                // that in an ArgumentException.
                options = response.Split(',');
            }
            catch (System.ArgumentNullException)
            {
                throw;
            }
            catch (System.Exception e)
            {
                throw new System.ArgumentException("Invalid response for *OPT? " + response, e);
            }
        }

        public string[] Options { get { return options; } } 
    }

    [XmlRoot("OptQ", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class OptQ : AsciiCommand
    {
        public OptQ()
            : base() { }

        protected OptQ(OptQ x)
            : base(x) { }

        /// <summary>
        /// Hides the base Channel and always returns null; XmlIgnore keeps it out of serialized
        /// output.
        /// </summary>
        [XmlIgnore()]
        public new Channel Channel  { get { return null; } }

        public System.Object Clone()
        {
            return new OptQ(this);
        }

        protected override string Mnemonic { get { return ("*OPT?"); } }
    }
}
