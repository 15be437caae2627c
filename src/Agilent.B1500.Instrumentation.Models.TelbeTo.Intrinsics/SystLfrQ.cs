using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <cmd Mnemonic="SYST:LFR?" />
    /// <summary>
    /// Type that wraps the command :SYST:LFR?.
    /// </summary>
    [XmlRootAttribute("SystLfrQ", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SystLfrQ :
        PaddedAsciiCommand,
        ICloneable
    {
        public SystLfrQ() : base() { }

        /// <summary>
        /// Use clone constructor.
        /// </summary>
        /// <param name="x"></param>
        protected SystLfrQ(SystLfrQ x)
            : base(x)
        {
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
            return new SystLfrQ(this);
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
            get { return ":SYST:LFR?"; }
        }
    }
}
