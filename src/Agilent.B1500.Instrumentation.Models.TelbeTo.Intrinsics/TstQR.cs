using System;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <cmd QMnemonic="*TST?" />
    /// <summary>
    /// Type that wraps the response from the command *TST?.
    /// </summary>
    public class TstQR :
        AsciiQueryResponse
    {
        private int result;

        public static TstQR Parse(string response)
        {
            return new TstQR(response);
        }

        /// <summary>
        /// Decomposes response from instrument into this instance.
        /// </summary>
        /// <param name="response">Response from instrument.</param>
        private TstQR(string response) :
            base()
        {
            try
            {
                result = int.Parse(response);
            }
            catch (ArgumentNullException)
            {
                throw;
            }
            catch (Exception e)
            {
                throw new ArgumentException(
                    "Invalid response for *TST?: " + response,
                    e
                );
            }
        }

        /// <summary>
        /// Self-test result
        /// </summary>
        public int Result
        {
            get { return result; }
        }
    }
}
