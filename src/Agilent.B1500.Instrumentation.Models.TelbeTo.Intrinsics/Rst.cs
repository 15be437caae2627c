/*
 * Represents the *RST command. It adds nothing to its base except a Clone that copies through the
 * protected copy constructor, so the clone's runtime type stays Rst.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// ASCII コマンド *RST のクラス表現です。
    /// <seealso cref="Rst488_2"/>
    /// </summary>

    [XmlRoot("Rst", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class Rst : Rst488_2
    {
        public Rst()
        {
        }

        protected Rst(Rst x)
            : base(x)
        {
        }
        #region ICloneable メンバ

        public object Clone()
        {
            return new Rst(this);
        }
        #endregion
    }
}
