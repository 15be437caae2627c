/*
 * Turns a terminal number given at construction into the Source text "EXT" plus that number, so
 * terminal 3 yields "EXT3".
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("SensToutSignDio", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensToutSignDio : SensToutSign
    {
        private int terminal;

        public SensToutSignDio(int terminal)
        {
            this.terminal = terminal;
        }

        protected SensToutSignDio(SensToutSignDio x)
            : base(x)
        {
            this.terminal = x.terminal;
        }

        public override string Source
        {
            get { return "EXT" + this.terminal; }
        }

        #region ICloneable Members

        /// <summary>
        /// The copy constructor keeps the terminal and, through the base, the channel.
        /// </summary>
        public override object Clone()
        {
            return new SensToutSignDio(this);
        }

        #endregion
    }
}
