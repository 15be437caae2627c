/*
 * Models the two low-terminal states, grounded and floating, as a fixed pair of shared instances.
 * The static constructor builds them once and collects them into Set. Each subclass supplies a
 * display name and an integer value. Lookups go through Set: by name in FindInSet and by Code in
 * Decode. Clone returns the same object, so these instances are shared rather than copied.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("LowStateSwitch", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class LowStateSwitch : MbrIntegralAsciiCommandParameter, ILowStateSwitch
    {
        /// <summary>
        /// Text used by ToString and therefore by FindInSet; each subclass returns a fixed
        /// upper-case word.
        /// </summary>
        public abstract string Name { get; }

        #region IDescriptor Members
        public string Description 
        {
            get { return string.Empty; }
        }

        public string Tag 
        {
            get { return null; }
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Returns the same instance instead of a copy, so cloning keeps reference identity with
        /// the original.
        /// </summary>
        public object Clone()
        {
            return this;
        }
        #endregion

        public override string ToString()
        {
            return Name;
        }

        #region CLASS FIELDS
        public static readonly LowStateSwitch Grounded;
        public static readonly LowStateSwitch Floating;
        public static readonly LowStateSwitchSet Set;
        #endregion CLASS FIELDS

        #region Class constructors
        static LowStateSwitch() 
        {
            // The fields are assigned inside the array initializer in order, so Set[0] is Grounded
            // and Set[1] is Floating.
            LowStateSwitch[] switches = new LowStateSwitch[]
                {
                    Grounded  = new LowStateSwitchGrounded(),
                    Floating = new LowStateSwitchFloating(),
                };

            Set = new LowStateSwitchSet(switches);
        }
        #endregion Class constructors

        #region Class methods

        /// <summary>
        /// Finds an element in LowStateSwitchSet.
        /// </summary>
        public static LowStateSwitch FindInSet(string value)
        {
            // Matches the exact, case-sensitive Name text. For example, "GROUNDED" returns
            // Grounded, while "grounded" or a null value returns null.
            for (int i = 0; i < Set.Count; i++)
            {
                if (Set[i].ToString() == value)
                {
                    return Set[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Scans Set for the entry whose inherited Code equals code. When none matches it throws an
        /// ArgumentException with no message, unlike FindInSet, which returns null.
        /// </summary>
        public static LowStateSwitch Decode(int code)
        {
            foreach (LowStateSwitch sw in Set)
            {
                if (sw.Code == code)
                    return sw;
            }
            throw new ArgumentException();
        }

        protected LowStateSwitch() { }
        #endregion Class methods
    }

    [XmlRoot("LowStateSwitchGrounded", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class LowStateSwitchGrounded : LowStateSwitch
    {
        public override string Name { get { return ("GROUNDED"); } }

        protected override int Value { get { return 0; } }

        public LowStateSwitchGrounded() : base() { }
    }

    [XmlRoot("LowStateSwitchFloating", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class LowStateSwitchFloating : LowStateSwitch
    {
        public override string Name { get { return ("FLOATING"); } }

        protected override int Value { get { return 1; } }

        public LowStateSwitchFloating() : base() { }
    }

    public class LowStateSwitchSet : MbrDescriptorSet, ILowStateSwitchSet
    {
        public LowStateSwitchSet(params LowStateSwitch[] switches) : base(switches) { }

        ILowStateSwitch ILowStateSwitchSet.this[int index] { get { return this[index]; } }

        public new LowStateSwitch this[int index] { get { return (LowStateSwitch)base[index]; } }
    }
}
