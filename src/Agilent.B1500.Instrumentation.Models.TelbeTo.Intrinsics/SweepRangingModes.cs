/*
 * Lists three sweep ranging modes with explicit integer values 0 to 2.
 */
namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    public enum SweepRangingModes : int
    {
        Best = 0,
        Auto = 1,
        Fixed = 2,
    }
}
