/*
 * Models the *ESE command around an event-enable byte that is never null. The default constructor
 * and the setter both fall back to a zero byte. Clone goes through the protected copy constructor,
 * and Compose passes a space separator and the byte to the base Assemble.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// ASCII コマンド *ESE のクラス表現です。
    /// <seealso cref="Ese488_2"/>
    /// </summary>

    [XmlRoot("Ese", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class Ese : Ese488_2, ICloneable
    {
        private StandardEventStatusByte enabling;


        public Ese()
        {
            this.enabling = new StandardEventStatusByte(0x00);
        }

        protected Ese(Ese x)
            : base(x)
        {
            // Clones the byte so that changes to the copy do not affect the source.
            this.enabling = (StandardEventStatusByte)x.enabling.Clone();
        }


        #region Properties

        public StandardEventStatusByte Enabling
        {
            get { return this.enabling; }
            set { this.enabling = value != null ? value : new StandardEventStatusByte(0x00); }
        }

        #endregion

        #region ICloneable メンバ

        public object Clone()
        {
            return new Ese(this);
        }

        #endregion

        #region Composition & Decomposition

        protected override string Compose()
        {
            return Assemble(" ", this.enabling);
        }

        #endregion
    }
}
