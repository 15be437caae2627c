/*
 * Fixes the mode word to "AFT" for the given terminal, so terminal 1 composes ":TOUT:POS " with
 * "AFT" under ":SOUR:DIG:EXT1".
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("SourDigExtToutPosAft", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourDigExtToutPosAft : SourDigExtToutPos
    {
        public SourDigExtToutPosAft(int terminal)
        {
            this.terminal = terminal;
            this.mode = "AFT";
        }

        /// <summary>
        /// The base copy constructor already copies terminal and mode, so nothing is left to set
        /// here.
        /// </summary>
        protected SourDigExtToutPosAft(SourDigExtToutPosAft x)
            : base(x)
        {
        }

        #region ICloneable Members

        public override object Clone()
        {
            return new SourDigExtToutPosAft(this);
        }

        #endregion
    }
}
