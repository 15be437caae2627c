/*
 * Holds a 16-bit questionable-status register as a BitArray indexed by the Bits enum. The int
 * constructor keeps only bits 0 to 15. Interlock reads and writes bit 10, ToByte returns bits 0 to
 * 7, and Value returns all 16 bits as a non-negative int.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("QuestionableStatus", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class QuestionableStatus : IntegralAsciiCommandParameter
    {
        private BitArray pattern;

        public QuestionableStatus()
            :this(0) { }

        public QuestionableStatus(int pattern)
            : base()
        {
            // Splits the low 16 bits into two bytes, low byte first. For example, 0x0401 gives
            // {0x01, 0x04}, which sets bit 0 (VoltageSummary) and bit 10 (Interlock). Any higher
            // bits are dropped.
            this.pattern = new BitArray(new byte[] { (byte)pattern, (byte)(pattern >> 8) });
        }

        protected QuestionableStatus(QuestionableStatus x)
            : base()
        {
            // Clones the BitArray so that changing bits on the copy leaves the source unchanged.
            pattern = (BitArray)(x.pattern.Clone());
        }

        public bool Interlock
        {
            get { return pattern[(int)Bits.Interlock]; }
            set { pattern[(int)Bits.Interlock] = value; }
        }

        public byte ToByte()
        {
            byte[] array = new byte[2];
            pattern.CopyTo(array, 0);
            // Returns only the low byte, so bits 8 to 10 (Calibration, Selftest and Interlock) are
            // left out.
            return array[0];
        }

        public System.Object Clone() 
        { 
            return new QuestionableStatus(this); 
        }

        protected override int Value
        {
            get
            {
                int[] array = new int[1];
                pattern.CopyTo(array, 0);
                return array[0];
            }
        }

        public enum Bits
        {
            VoltageSummary = 0,
            CurrentSummary = 1,
            Ch1OutputProtection = 2,
            Ch2OutputProtection = 3,
            Temperaturesummary = 4,
            NotUsed5 = 5,
            NotUsed6 = 6,
            NotUsed7 = 7,
            CalibrationSummary = 8,
            SelftestSummary = 9,
            Interlock = 10,
        }
    }
}
