using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics {
    /// <summary>
    /// An ON/OFF switch.
    /// </summary>
    [XmlRoot("Switch", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class Switch : MbrIntegralAsciiCommandParameter, ISwitch {
        /// <summary>
        /// OFF.
        /// </summary>
        public static readonly Switch Off;
        /// <summary>
        /// ON.
        /// </summary>
        public static readonly Switch On;

        /// <summary>
        /// The complete set of the switch types.
        /// </summary>
        public static readonly SwitchSet Set;

        /// <summary>
        /// Finds out the specified switch in <c>Switch.Set</c>.
        /// </summary>
        public static Switch FindInSet(string value) {
            for (int i = 0; i < Set.Count; i++) {
                if (Set[i].ToString() == value) { return Set[i]; }
            }
            return null;
        }

        /// <summary>
        /// Gets the instance which corresponds to the given code.
        /// </summary>
        public static Switch Decode(int code) {
            foreach (Switch @switch in Set) {
                if (@switch.Code == code) {
                    return @switch;
                }
            }
            throw new ArgumentException();
        }

        /// <remarks>
        /// This variable is declared forward in this source file, which invalidates 
        /// the member definitions above. Therefore they must appear after this
        /// declaration, but static initialization order between .cs files is not
        /// guaranteed. So, a static constructor has been added.
        /// </remarks>
        static Switch() {
            Switch[] array = new Switch[]
                            {
                                Off = new SwitchOff(),
                                On = new SwitchOn()
                            };
            Set = new SwitchSet(array);
        }

        /// <summary>
        /// The name of the integral value of this switch.
        /// </summary>
        public abstract string Name { get; }

        public string Description { get { return String.Empty; } }

        public string Tag { get { return null; } }

        public object Clone() { return this; }
        
        public override string ToString() { return Name; }
    }

    /// <summary>
    /// OFF.
    /// </summary>
    [XmlRoot("SwitchOff", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SwitchOff : Switch {
        public override string Name { get { return "OFF"; } }
        protected override int Value { get { return 0; } }
    }

    /// <summary>
    /// ON.
    /// </summary>
    [XmlRoot("SwitchOn", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SwitchOn : Switch {
        public override string Name { get { return "ON"; } }
        protected override int Value { get { return 1; } }
    }

    /// <summary>
    /// A set of the switch types.
    /// </summary>
    public class SwitchSet : MbrDescriptorSet, ISwitchSet {
        public SwitchSet(params Switch[] switches)  : base(switches) {}
        // This declaration is generated in a C# source
        public new Switch this[int index] { get { return (Switch) base[index]; } }
        ISwitch ISwitchSet.this[int index] { get { return this[index]; } }
    }
}
