/*
 * Describes current source ranges as stateless shared objects. Each concrete class fixes three
 * numbers in amperes: the nominal full-scale current, the largest absolute value the range
 * accepts, and the resolution step. The abstract base builds one instance of every concrete class
 * in its static fields, the B2900 classes under the b0 names and the B2910 classes under the b1
 * names, so each range can be reached as one shared object. At equal nominal value the two
 * families agree on the limit and differ only in resolution.
 */
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// Static fields initialize in textual order the first time the type is used; each subclass
    /// holds no state, so one instance per range is enough.
    /// </summary>
    public abstract class SmuIsRange
    {
        /// <summary>
        /// The b0 fields hold the B2900 classes: eleven ranges from 100 nA to 10 A, with no 10 nA
        /// entry.
        /// </summary>
        public static readonly SmuIsRange Is100nAb0 = new SmuIs100nARangeB2900();
        public static readonly SmuIsRange Is1uAb0 = new SmuIs1uARangeB2900();
        public static readonly SmuIsRange Is10uAb0 = new SmuIs10uARangeB2900();
        public static readonly SmuIsRange Is100uAb0 = new SmuIs100uARangeB2900();
        public static readonly SmuIsRange Is1mAb0 = new SmuIs1mARangeB2900();
        public static readonly SmuIsRange Is10mAb0 = new SmuIs10mARangeB2900();
        public static readonly SmuIsRange Is100mAb0 = new SmuIs100mARangeB2900();
        public static readonly SmuIsRange Is1Ab0 = new SmuIs1ARangeB2900();
        public static readonly SmuIsRange Is1_5Ab0 = new SmuIs1_5ARangeB2900();
        public static readonly SmuIsRange Is3Ab0 = new SmuIs3ARangeB2900();
        public static readonly SmuIsRange Is10Ab0 = new SmuIs10ARangeB2900();

        /// <summary>
        /// The b1 fields hold the B2910 classes: twelve ranges, the same ones plus 10 nA at the low
        /// end.
        /// </summary>
        public static readonly SmuIsRange Is10nAb1 = new SmuIs10nARangeB2910();
        public static readonly SmuIsRange Is100nAb1 = new SmuIs100nARangeB2910();
        public static readonly SmuIsRange Is1uAb1 = new SmuIs1uARangeB2910();
        public static readonly SmuIsRange Is10uAb1 = new SmuIs10uARangeB2910();
        public static readonly SmuIsRange Is100uAb1 = new SmuIs100uARangeB2910();
        public static readonly SmuIsRange Is1mAb1 = new SmuIs1mARangeB2910();
        public static readonly SmuIsRange Is10mAb1 = new SmuIs10mARangeB2910();
        public static readonly SmuIsRange Is100mAb1 = new SmuIs100mARangeB2910();
        public static readonly SmuIsRange Is1Ab1 = new SmuIs1ARangeB2910();
        public static readonly SmuIsRange Is1_5Ab1 = new SmuIs1_5ARangeB2910();
        public static readonly SmuIsRange Is3Ab1 = new SmuIs3ARangeB2910();
        public static readonly SmuIsRange Is10Ab1 = new SmuIs10ARangeB2910();

        /// <summary>
        /// Largest absolute current the range accepts: 1.05 times the nominal value for most
        /// ranges, but 1.01 times for 1.5 A and 3 A (1.515 and 3.03).
        /// </summary>
        public abstract double AbsMaxValue { get; }

        /// <summary>
        /// Nominal full-scale value in amperes; it is the same for a B2900 class and a B2910 class
        /// of the same nominal size.
        /// </summary>
        public abstract double NominalValue { get; }

        /// <summary>
        /// Smallest step in amperes. Nominal value divided by resolution gives the steps per full
        /// scale: 1e5 for most B2900 ranges (1e-7 / 1e-12 at 100 nA) and 1e6 for most B2910 ranges
        /// (1e-7 / 1e-13).
        /// </summary>
        public abstract double Resolution { get; }
    }




    /// <summary>
    /// The only range below 100 nA: a limit of 1.05e-08 is 10.5 nA, and the 1e-14 A step gives 1e6
    /// steps per 10 nA.
    /// </summary>
    public class SmuIs10nARangeB2910 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 1.05e-08; } }

        public override double NominalValue
        { get { return 1e-08; } }

        public override double Resolution
        { get { return 1e-14; } }
    }



    /// <summary>
    /// The lowest B2900 range; its 1e-12 A step is ten times coarser than the 1e-13 A step of the
    /// B2910 class of the same size below.
    /// </summary>
    public class SmuIs100nARangeB2900 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 1.05e-07; } }

        public override double NominalValue
        { get { return 1e-07; } }

        public override double Resolution
        { get { return 1e-12; } }
    }

    public class SmuIs100nARangeB2910 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 1.05e-07; } }

        public override double NominalValue
        { get { return 1e-07; } }

        public override double Resolution
        { get { return 1e-13; } }
    }

    /// <summary>
    /// From here on each B2900/B2910 pair differs only in Resolution, the B2910 value being one
    /// tenth of the B2900 one; AbsMaxValue and NominalValue match.
    /// </summary>
    public class SmuIs1uARangeB2900 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 1.05e-06; } }

        public override double NominalValue
        { get { return 1e-06; } }

        public override double Resolution
        { get { return 1e-11; } }
    }

    public class SmuIs1uARangeB2910 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 1.05e-06; } }

        public override double NominalValue
        { get { return 1e-06; } }

        public override double Resolution
        { get { return 1e-12; } }
    }

    public class SmuIs10uARangeB2900 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 1.05e-05; } }

        public override double NominalValue
        { get { return 1e-05; } }

        public override double Resolution
        { get { return 1e-10; } }
    }

    public class SmuIs10uARangeB2910 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 1.05e-05; } }

        public override double NominalValue
        { get { return 1e-05; } }

        public override double Resolution
        { get { return 1e-11; } }
    }

    public class SmuIs100uARangeB2900 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 0.000105; } }

        public override double NominalValue
        { get { return 0.0001; } }

        public override double Resolution
        { get { return 1e-09; } }
    }

    public class SmuIs100uARangeB2910 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 0.000105; } }

        public override double NominalValue
        { get { return 0.0001; } }

        public override double Resolution
        { get { return 1e-10; } }
    }

    public class SmuIs1mARangeB2900 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 0.00105; } }

        public override double NominalValue
        { get { return 0.001; } }

        public override double Resolution
        { get { return 1e-08; } }
    }

    public class SmuIs1mARangeB2910 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 0.00105; } }

        public override double NominalValue
        { get { return 0.001; } }

        public override double Resolution
        { get { return 1e-09; } }
    }

    /// <summary>
    /// For example, 0.0105 / 1e-07 gives 105000 steps up to the limit of this 10 mA range.
    /// </summary>
    public class SmuIs10mARangeB2900 : SmuIsRange
    {
        public override double AbsMaxValue
        { get { return 0.0105; } }

        public override double NominalValue
        { get { return 0.01; } }

        public override double Resolution
        { get { return 1e-07; } }
    }

    public class SmuIs10mARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 0.0105; } }
        public override double NominalValue { get { return 0.01; } }
        public override double Resolution { get { return 1e-8; } }
    }

    public class SmuIs100mARangeB2900 : SmuIsRange {
        public override double AbsMaxValue { get { return 0.105; } }
        public override double NominalValue { get { return 0.1; } }
        public override double Resolution { get { return 1e-6; } }
    }
    public class SmuIs100mARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 0.105; } }
        public override double NominalValue { get { return 0.1; } }
        public override double Resolution { get { return 1e-7; } }
    }

    public class SmuIs1ARangeB2900 : SmuIsRange {
        public override double AbsMaxValue { get { return 1.05; } }
        public override double NominalValue { get { return 1; } }
        public override double Resolution { get { return 1e-5; } }
    }
    public class SmuIs1ARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 1.05; } }
        public override double NominalValue { get { return 1; } }
        public override double Resolution { get { return 1e-6; } }
    }

    /// <summary>
    /// The 1.5 A ranges break the 1.05 pattern: the limit is 1.515 A, one percent above nominal.
    /// </summary>
    public class SmuIs1_5ARangeB2900 : SmuIsRange {
        public override double AbsMaxValue { get { return 1.515; } }
        public override double NominalValue { get { return 1.5; } }
        public override double Resolution { get { return 1e-5; } }
    }
    public class SmuIs1_5ARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 1.515; } }
        public override double NominalValue { get { return 1.5; } }
        public override double Resolution { get { return 1e-6; } }
    }

    /// <summary>
    /// On the 3 A range the B2900 step grows to 1e-4 A, so there are only 3 / 1e-4 = 3e4 steps per
    /// full scale, against 1e5 on the 1 A range.
    /// </summary>
    public class SmuIs3ARangeB2900 : SmuIsRange {
        public override double AbsMaxValue { get { return 3.03; } }
        public override double NominalValue { get { return 3; } }
        public override double Resolution { get { return 1e-4; } }
    }
    public class SmuIs3ARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 3.03; } }
        public override double NominalValue { get { return 3; } }
        public override double Resolution { get { return 1e-5; } }
    }

    /// <summary>
    /// The 10 A range returns to the 1.05 factor (10.5 A) and keeps the 1e-4 A step of the 3 A
    /// range, which is 1e5 steps per full scale.
    /// </summary>
    public class SmuIs10ARangeB2900 : SmuIsRange {
        public override double AbsMaxValue { get { return 10.5; } }
        public override double NominalValue { get { return 10; } }
        public override double Resolution { get { return 1e-4; } }
    }
    /// <summary>
    /// The step is 1e-5 A, again one tenth of the B2900 counterpart, which gives 1e6 steps per 10
    /// A.
    /// </summary>
    public class SmuIs10ARangeB2910 : SmuIsRange {
        public override double AbsMaxValue { get { return 10.5; } }
        public override double NominalValue { get { return 10; } }
        public override double Resolution { get { return 1e-5; } }
    }
}
