using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Globalization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics {
    /// <summary>
    /// The ":SYSTem:ERRor?" command.
    /// </summary>
    [XmlRoot("SystErrQ", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SystErrQ : PaddedAsciiCommand {
        public SystErrQ() {
        }

        protected SystErrQ(SystErrQ x) : base(x) {
        }

        [XmlIgnore]
        public Channel Channel { get { return null; } }

        public object Clone() { return new SystErrQ(this); }

        protected override string Mnemonic { get { return ":SYST:ERR?"; } }
    }

    /// <summary>
    /// The response to ":SYST:ERR?".
    /// </summary>
    public class SystErrQR : AsciiQueryResponse {
        /// <summary>
        /// Parse a query response for ":SYST:ERR?" data, which is ASCII code
        /// and is in the form like "-113,Undefined header".
        /// </summary>
        /// <summary>
        /// <c>response</c> must consist of two elements.
        /// The first element  must be an integer, and the second element must
        /// not contain comma character.
        /// </summary>
        public static SystErrQR Parse(string[] response) {
            return new SystErrQR(response);
        }

        private SystErrQR(string[] response) {
            if (response == null) { throw new ArgumentNullException(); }
            if (response.Length != 2) {
                throw new ArgumentException("Not a response for :SYST:ERR?: " +
                    "(It consists of " + response.Length.ToString() + 
                    " value(s).)");
            }
            try {
                code = System.Int32.Parse(response[0], CultureInfo.InvariantCulture);
            }
            catch (System.SystemException exception) {
                throw new ArgumentException("Invalid response for :SYST:ERR?: " +
                    "(The first value is not an integer.)", exception);
            }
            message = (response[1] == null) ? String.Empty : response[1] ;
        }

        /// <summary>
        /// The error code.
        /// </summary>
        public int Code { get { return code; } }
        private int code;
        /// <summary>
        /// The error description.
        /// </summary>
        public string Message { get { return message; } }
        private string message;
    }
}
