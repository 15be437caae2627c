/*
 * Turns a terminal number given at construction into the Source text "INT" plus that number, so
 * terminal 1 yields "INT1".
 */
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("SensToutSignInt", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensToutSignInt : SensToutSign
    {
        private int terminal;

        public SensToutSignInt(int terminal)
        {
            this.terminal = terminal;
        }

        protected SensToutSignInt(SensToutSignInt x)
            : base(x)
        {
            this.terminal = x.terminal;
        }

        public override string Source
        {
            get { return "INT" + this.terminal; }
        }

        #region ICloneable Members

        /// <summary>
        /// The copy constructor keeps the terminal and, through the base, the channel.
        /// </summary>
        public override object Clone()
        {
            return new SensToutSignInt(this);
        }

        #endregion
    }
}
