/*
 * Defines the ranging modes as a closed set of shared singleton instances, with each subclass
 * supplying only its integer value. The values are -1 for the neutral mode, 0 for auto, 1 for
 * limited auto, 2 for fixed and 3 for compliance. Decode maps an integer code back to one of these
 * shared instances, so a decoded mode is the same object as the matching static field and can be
 * compared by reference.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("RangingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class RangingMode : IntegralAsciiCommandParameter, ICommandParameter
    {
        // ===== Static members =====

        public static readonly RangingMode Null = new NullRangingMode();

        /// <summary>
        /// Each static field holds the single shared instance of its subclass, and Decode hands out
        /// these same objects.
        /// </summary>
        public static readonly RangingMode Auto = new AutoRangingMode();

        public static readonly RangingMode LimitedAuto = new LimitedAutoRangingMode();

        public static readonly RangingMode Fixed = new FixedRangingMode();

        public static readonly RangingMode Compliance = new ComplianceRangingMode();

        /// <summary>
        /// Decode searches only this array, so a new mode subclass must also be listed here or it
        /// can never be decoded.
        /// </summary>
        private static readonly RangingMode[] enumeration = new RangingMode[] {
            Null, Auto, LimitedAuto, Fixed, Compliance
        };


        /// <summary>
        /// A linear search in array order returns the first instance whose Code matches. A code
        /// that matches none throws ArgumentException rather than falling back to Null.
        /// </summary>
        public static RangingMode Decode(int code)
        {
            foreach (RangingMode m in enumeration)
            {
                if (m.Code == code)
                {
                    return m;
                }
            }
            throw new ArgumentException();
        }


        // ===== Constructor =====

        protected RangingMode()
        {
        }
    }


    /// <summary>
    /// 中立なレンジングモードを表現するクラスです。
    /// </summary>
    [XmlRoot("NullRangingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class NullRangingMode : RangingMode
    {
        // ===== Properties =====

        protected override int Value
        {
            // A negative value marks the neutral mode and keeps it apart from the real modes,
            // which start at 0.
            get { return -1; }
        }
    }


    /// <summary>
    /// オートレンジングモードを表現するクラスです。
    /// </summary>
    [XmlRoot("AutoRangingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class AutoRangingMode : RangingMode
    {
        // ===== Properties =====

        protected override int Value
        {
            get { return 0; }
        }
    }


    /// <summary>
    /// リミテッド・オートレンジングモードを表現するクラスです。
    /// </summary>
    [XmlRoot("LimitedAutoRangingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class LimitedAutoRangingMode : RangingMode
    {
        // ===== Properties =====

        protected override int Value
        {
            get { return 1; }
        }
    }


    /// <summary>
    /// 固定レンジングモードを表現するクラスです。
    /// </summary>
    [XmlRoot("FixedRangingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class FixedRangingMode : RangingMode
    {
        // ===== Properties =====

        protected override int Value
        {
            get { return 2; }
        }
    }


    /// <summary>
    /// コンプライアンスレンジングモードを表現するクラスです。
    /// </summary>
    [XmlRoot("ComplianceRangingMode", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class ComplianceRangingMode : RangingMode
    {
        // ===== Properties =====

        protected override int Value
        {
            get { return 3; }
        }
    }
}
