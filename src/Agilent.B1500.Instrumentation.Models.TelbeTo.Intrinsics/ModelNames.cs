/*
 * Collects model name strings as constants, including two family names and a "NONE" value. It
 * holds no state and does no validation.
 */
namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    public class ModelNames
    {
        #region Constants

        public const string B2901A = "B2901A";
        public const string B2902A = "B2902A";
        public const string B2911A = "B2911A";
        public const string B2912A = "B2912A";
        public const string B2901BL = "B2901BL";
        public const string B2901B = "B2901B";
        public const string B2902B = "B2902B";
        public const string B2910BL = "B2910BL";
        public const string B2911B = "B2911B";
        public const string B2912B = "B2912B";
        /// <summary>
        /// These two family names are not in MainFrameModelName's accepted list, so either one
        /// fails Validate there.
        /// </summary>
        public const string HpSmu = "B2900"; // B2900A
        public const string Hp2910Smu = "B2910"; // B2910A
        public const string Null = "NONE";

        #endregion
    }
}
