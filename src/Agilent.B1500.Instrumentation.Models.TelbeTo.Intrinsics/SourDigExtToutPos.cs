/*
 * Abstract base for commands aimed at a numbered external digital terminal rather than a channel.
 * Mnemonic is ":SOUR:DIG:EXT" plus the terminal number, and Compose adds ":TOUT:POS " with the
 * mode word. Terminal defaults to 1; subclasses set both protected fields in their constructors.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("SourDigExtToutPos", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SourDigExtToutPos : Generic.Intrinsics.PaddedAsciiCommand, ICommand, Generic.Intrinsics.IAsciiCommand, ICloneable
    {
        protected int terminal;
        protected string mode;

        public SourDigExtToutPos()
        {
            this.terminal = 1;
            this.mode = string.Empty;
        }

        protected SourDigExtToutPos(SourDigExtToutPos x)
            : base(x)
        {
            this.terminal = x.terminal;
            this.mode = x.mode;
        }

        #region ICloneable Members

        public abstract object Clone();

        #endregion

        /// <summary>
        /// Always null, because these commands name a terminal and not a channel; code that reads
        /// Channel must allow for null.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get { return null; }
        }

        #region PaddedAsciiCommand

        /// <summary>
        /// Terminal 2, for example, gives ":SOUR:DIG:EXT2".
        /// </summary>
        protected override string Mnemonic
        {
            get { return ":SOUR:DIG:EXT" + this.terminal; }
        }

        protected override string Compose()
        {
            return Assemble(":TOUT:POS ", new Generic.Intrinsics.IAsciiCommandParameter[] { new VolatileCommandParameter(this.mode) });
        }

        #endregion
    }
}
