/*
 * Turns the text reply of the :SYST:LFR? query into a SystLfr.Frequencies value through the static
 * Parse factory, which calls the private constructor. The constructor reads the text as an
 * invariant-culture double, rounds it to an integer, casts that to the enum and keeps it only if
 * it is a defined member. Any parse or membership failure comes out as ArgumentException.
 */
using System;
using System.Globalization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <cmd QMnemonic="SYST:LFR?" />
    /// <summary>
    /// Type that wraps the response from the command :SYST:LFR?.
    /// </summary>
    public class SystLfrQR :
        AsciiQueryResponse
    {
        private readonly SystLfr.Frequencies frequency;

        public static SystLfrQR Parse(string response)
        {
            return new SystLfrQR(response);
        }

        /// <summary>
        /// Decomposes response from instrument into this instance.
        /// </summary>
        /// <param name="response">Response from instrument.</param>
        private SystLfrQR(string response) : base()
        {
            if (response == null)
            {
                // Null is rejected before the try block, so it escapes as ArgumentNullException
                // instead of being wrapped.
                throw new ArgumentNullException();
            }

            try
            {
                double fV = double.Parse(
                    response,
                    CultureInfo.InvariantCulture
                );

                // Rounding lets numeric forms such as "5.0E+1" parse to 50.0 and become 50 before
                // the membership check.
                SystLfr.Frequencies fi = (SystLfr.Frequencies)(int)Math.Round(fV);
                if (Array.IndexOf(
                    Enum.GetValues(typeof(SystLfr.Frequencies)),
                    fi) < 0)
                {
                    throw new ArgumentException(
                        "Invalid response for :SYST:LFR?: " + response
                    );
                }
                frequency = fi;
            }
            catch (SystemException e)
            {
                // Catches parse failures such as FormatException and also the ArgumentException
                // thrown above, which therefore arrives wrapped inside a second ArgumentException.
                throw new ArgumentException(
                    "Invalid response for :SYST:LFR?: " +
                        (response == null ? "(null)" : response),
                    e
                );
            }
        }

        /// <summary>
        /// Powerline frequency [for time/line related operations]
        /// </summary>
        public SystLfr.Frequencies Frequency
        {
            get { return frequency; }
        }
    }
}
