/*
 * Holds a mode and an integer rate, with a public constructor for defaults, a protected copy
 * constructor used by Clone, and an XML root attribute for serialization; the Rate setter keeps
 * the rate between 11 and 100.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("RMParam", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class RMParam
    {
        public enum Modes	{ Net = 1, Ceiling = 2, Clipping = 3 }
        public class RateTraits { public const int MinValue = 11, MaxValue = 100, DefaultValue = 90; }
        
        RMParam.Modes mode;
        int rate;

        public RMParam()
        {
            mode = Modes.Net;
            // Set directly without ClipRate; 90 already lies within 11..100.
            rate = RateTraits.DefaultValue;
        }

        protected RMParam(RMParam x)
        { 
            mode = x.mode;
            rate = x.rate;
        }

        public RMParam.Modes Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        public int Rate
        {
            get { return rate; }
            // Every write goes through ClipRate, so no value outside the limits can be stored
            // here.
            set { rate = ClipRate(value); }
        }

        #region ICloneable メンバ
        public object Clone()
        {
            return new RMParam(this);
        }
        #endregion

        static int ClipRate(int value)
        {
            // The inner Min caps the value at 100 and the outer Max raises it to 11, so 5 becomes
            // 11, 150 becomes 100 and 50 stays 50.
            return Math.Max(RateTraits.MinValue, Math.Min(RateTraits.MaxValue, value));
        }
    }
}
