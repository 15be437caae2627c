/*
 * Defines SMU ranging options as shared instances of abstract subclasses, named by current from 10
 * nA to 10 A: one auto option, twelve limited-auto options and twelve fixed options. Each subclass
 * supplies Name, Mode, Boundary and BoundaryValue. This class adds fixed descriptor and
 * serialization answers and collects all twenty-five instances into Set. Because Clone hands back
 * the same object, callers can compare settings by reference against the static fields.
 */
using System;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Spa = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// The class is abstract, so every serialized value is one of its concrete subclasses.
    /// </summary>
    [XmlRoot("SmuImRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SmuImRanging : MbrIntegralAsciiCommandParameter, Spa::ISmuImRanging
    {
        // ===== Constants =====

        public abstract string Name { get; }


        // ===== Conversion function =====

        [XmlIgnore]
        public abstract IDescriptor Mode { get; }

        [XmlIgnore]
        public abstract IDescriptor Boundary { get; }

        [XmlIgnore]
        public abstract double BoundaryValue { get; }


        // ===== Static members =====

        public static readonly SmuImRanging ImAuto = new SmuImAutoRanging();

        public static readonly SmuImRanging Im10nALimitedAuto = new SmuIm10nALimitedAutoRanging();

        public static readonly SmuImRanging Im100nALimitedAuto = new SmuIm100nALimitedAutoRanging();

        public static readonly SmuImRanging Im1uALimitedAuto = new SmuIm1uALimitedAutoRanging();

        public static readonly SmuImRanging Im10uALimitedAuto = new SmuIm10uALimitedAutoRanging();

        public static readonly SmuImRanging Im100uALimitedAuto = new SmuIm100uALimitedAutoRanging();

        public static readonly SmuImRanging Im1mALimitedAuto = new SmuIm1mALimitedAutoRanging();

        public static readonly SmuImRanging Im10mALimitedAuto = new SmuIm10mALimitedAutoRanging();

        public static readonly SmuImRanging Im100mALimitedAuto = new SmuIm100mALimitedAutoRanging();

        public static readonly SmuImRanging Im1ALimitedAuto = new SmuIm1ALimitedAutoRanging();

        public static readonly SmuImRanging Im1_5ALimitedAuto = new SmuIm1_5ALimitedAutoRanging();

        public static readonly SmuImRanging Im3ALimitedAuto = new SmuIm3ALimitedAutoRanging();

        public static readonly SmuImRanging Im10ALimitedAuto = new SmuIm10ALimitedAutoRanging();

        public static readonly SmuImRanging Im10nAFixed = new SmuIm10nAFixedRanging();

        public static readonly SmuImRanging Im100nAFixed = new SmuIm100nAFixedRanging();

        public static readonly SmuImRanging Im1uAFixed = new SmuIm1uAFixedRanging();

        public static readonly SmuImRanging Im10uAFixed = new SmuIm10uAFixedRanging();

        public static readonly SmuImRanging Im100uAFixed = new SmuIm100uAFixedRanging();

        public static readonly SmuImRanging Im1mAFixed = new SmuIm1mAFixedRanging();

        public static readonly SmuImRanging Im10mAFixed = new SmuIm10mAFixedRanging();

        public static readonly SmuImRanging Im100mAFixed = new SmuIm100mAFixedRanging();

        public static readonly SmuImRanging Im1AFixed = new SmuIm1AFixedRanging();

        public static readonly SmuImRanging Im1_5AFixed = new SmuIm1_5AFixedRanging();

        public static readonly SmuImRanging Im3AFixed = new SmuIm3AFixedRanging();

        public static readonly SmuImRanging Im10AFixed = new SmuIm10AFixedRanging();

        /// <summary>
        /// Set is declared after the twenty-five fields it lists because static field initializers
        /// run in textual order; placed above them, it would receive null entries. The array runs
        /// auto, then limited-auto, then fixed, from smallest to largest current.
        /// </summary>
        public static readonly SmuImRangingSet Set = new SmuImRangingSet(
            new SmuImRanging[]{
                ImAuto,
                Im10nALimitedAuto, Im100nALimitedAuto, Im1uALimitedAuto, Im10uALimitedAuto, Im100uALimitedAuto,
                Im1mALimitedAuto, Im10mALimitedAuto, Im100mALimitedAuto, Im1ALimitedAuto, Im1_5ALimitedAuto,
                Im3ALimitedAuto, Im10ALimitedAuto, Im10nAFixed, Im100nAFixed, Im1uAFixed, Im10uAFixed,
                Im100uAFixed, Im1mAFixed, Im10mAFixed, Im100mAFixed, Im1AFixed, Im1_5AFixed, Im3AFixed,
                Im10AFixed
            });


        // ===== Constructor =====

        protected SmuImRanging()
        {
        }


        #region IDescriptor メンバ

        public string Description
        {
            // Every instance returns the same empty description.
            get { return String.Empty; }
        }
        #endregion

        #region ISerializable メンバ

        public string Tag
        {
            // Returns null for every instance.
            get { return null; }
        }
        #endregion

        #region ICloneable メンバ

        public object Clone()
        {
            // Returns this instance instead of a copy, so each setting stays a single shared
            // object and stays reference-equal to its static field after cloning.
            return this;
        }
        #endregion

        #region Overridden methods

        public override string ToString()
        {
            // The text comes from the subclass's Name, so ToString and Name always agree.
            return this.Name;
        }
        #endregion
    }
}
