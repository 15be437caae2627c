using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <cmd Mnemonic="SYST:LFR" />
    /// <summary>
    /// Type that wraps the command :SYST:LFR.
    /// </summary>
    [XmlRootAttribute("SystLfr", Namespace= "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SystLfr :
        PaddedAsciiCommand,
        ICloneable
    {
        private Frequencies frequency;

        public SystLfr() : base()
        {
            frequency = Frequencies.F50Hz;
        }

        /// <summary>
        /// Use clone constructor.
        /// </summary>
        /// <param name="x"></param>
        protected SystLfr(SystLfr x)
            : base(x)
        {
            frequency = x.frequency;
        }

        /********************************************
        * 
        * Parameters
        * 
        ********************************************/
        /// <summary>
        /// Powerline frequency [for time/line related operations]
        /// </summary>
        public Frequencies Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }

        /// <summary>
        /// Powerline frequency [for time/line related operations]
        /// </summary>
        [XmlType(Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics.SystLfr")]
        public enum Frequencies : int
        {
            F50Hz = 50,
            F60Hz = 60,
        }

        /********************************************
        * 
        * ICloneable implementation.
        * 
        ********************************************/
        /// <summary>
        /// ICloneable implementation
        /// </summary>
        /// <returns></returns>
        public new object Clone()
        {
            return new SystLfr(this);
        }

        /********************************************
        * 
        * Assemble code
        * 
        ********************************************/
        /// <summary>
        /// The mnemonic to use in an ASCII string.
        /// </summary>
        protected override string Mnemonic
        {
            get { return ":SYST:LFR"; }
        }

        /// <summary>
        /// Create an ASCII command from the parameters in this instance.
        /// </summary>
        protected override string Compose()
        {
            return Assemble(
                " ",
                new IAsciiCommandParameter[]
                {
                    new VolatileCommandParameter((int)frequency),
                }
            );
        }
    }
}
