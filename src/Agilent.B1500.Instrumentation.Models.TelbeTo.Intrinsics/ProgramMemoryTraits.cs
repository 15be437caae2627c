/*
 * Defines two inclusive program number ranges, 1 to 100 for the user area and 101 to 255 for the
 * system area. Each range offers a range test and a clamp into the range. The ranges are adjacent
 * and do not overlap, so every value from 1 to 255 passes exactly one InRange.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    public class ProgramMemoryTraits
    {
        public class ProgramNumber
        {
            public class UserArea
            {
                // ===== Constants =====

                public const int MinValue = 1;
                public const int MaxValue = 100;


                // ===== Static members =====

                public static bool InRange(int value)
                {
                    return value >= UserArea.MinValue && value <= UserArea.MaxValue;
                }


                public static int Clip(int value)
                {
                    // Clamps instead of rejecting: 0 becomes 1, and 150 becomes 100.
                    return Math.Min(UserArea.MaxValue, Math.Max(UserArea.MinValue, value));
                }
            }


            public class SystemArea
            {
                // ===== Constants =====

                public const int MinValue = 101;
                public const int MaxValue = 255;


                // ===== Static members =====

                public static bool InRange(int value)
                {
                    return value >= SystemArea.MinValue && value <= SystemArea.MaxValue;
                }


                public static int Clip(int value)
                {
                    // Likewise 50 becomes 101, and 300 becomes 255.
                    return Math.Min(SystemArea.MaxValue, Math.Max(SystemArea.MinValue, value));
                }
            }
        }
    }
}
