/*
 * Holds a mainframe model name, trimmed, and checks it against a fixed list of ten accepted model
 * strings. The constructor rejects null. Validate does an exact match against the list, and
 * ValidModelNameString joins the list with slashes.
 */
using System;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    public class MainFrameModelName
    {
        #region Models

        public const string AgB2901A = "B2901A";
        public const string AgB2902A = "B2902A";
        public const string AgB2911A = "B2911A";
        public const string AgB2912A = "B2912A";
        public const string KtB2901BL = "B2901BL";
        public const string KtB2901B = "B2901B";
        public const string KtB2902B = "B2902B";
        public const string KtB2910BL = "B2910BL";
        public const string KtB2911B = "B2911B";
        public const string KtB2912B = "B2912B";

        #endregion

        #region Static members

        private static readonly string[] ValidModelNames = new string[] {
            AgB2901A, AgB2902A, AgB2911A, AgB2912A, KtB2901BL, KtB2901B, KtB2902B, KtB2910BL, KtB2911B, KtB2912B };

        #endregion

        #region Constructors

        private string modelName;


        public MainFrameModelName(string modelName)
        {
            if (modelName == null)
            {
                throw new ArgumentNullException();
            }
            // Because of this trim " B2901A " validates. "b2901a" does not, because Array.IndexOf
            // uses the default, case-sensitive string equality.
            this.modelName = modelName.Trim();
        }

        #endregion

        #region Overridden & Overriding methods

        public override string ToString()
        {
            return this.modelName;
        }
        #endregion

        #region Validation

        public bool Validate()
        {
            if (Array.IndexOf<string>(ValidModelNames, this.modelName) >= 0)
            {
                return true;
            }
            return false;
        }


        public string ValidModelNameString
        {
            // Yields "B2901A/B2902A/…/B2912B" in array order and rebuilds the string on every
            // read.
            get { return String.Join("/", ValidModelNames); }
        }
        #endregion
    }
}
