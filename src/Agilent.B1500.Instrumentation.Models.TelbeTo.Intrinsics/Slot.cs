/*
 * Models slots as shared objects, each giving its number through an overridden Value. Slot exposes
 * Null, Slot1 and Slot2 by forwarding to the ModuleSlot statics, and its Decode knows only those
 * three. ModuleSlot also keeps a process-wide registry that AddEnumeration fills and Clear
 * empties. Its own Decode, Enumerate and NullEnumerate read that registry, so they see only slots
 * added since the last Clear. SlotWithFrame is the one subclass built per use, and it packs a
 * frame and a slot into one number.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Spa = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// スロットを表現するクラスです。
    /// </summary>
    [XmlRoot("Slot", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class Slot : MbrIntegralAsciiCommandParameter, Spa::ISlot
    {
        #region Enumeration

        private static Slot[] enumeration;

        private static Slot[] Enumeration
        {
            // Built on first read and then reused, this list always holds Slot1 and Slot2,
            // whatever has been registered on ModuleSlot.
            get { return Slot.enumeration == null ? Slot.enumeration = new Slot[] { Slot.Slot1, Slot.Slot2 } : Slot.enumeration; }
        }


        /// <summary>
        /// コードからインスタンスをキャストします。
        /// </summary>
        /// <param name="code">コード</param>
        /// <exception cref="System.ArgumentException"><code>プロパティの値が正当でない場合にスローされます。</code></exception>
        /// <returns>インスタンス</returns>
        public static Slot Decode(int code)
        {
            // Checks Slot1 and Slot2 first and Null last. Any other code, including one from a
            // registered SlotWithFrame, ends in ArgumentException.
            foreach (Slot slot in Slot.Enumeration)
            {
                if (slot.Code == code)
                {
                    return slot;
                }
            }
            if (Slot.Null.Code == code)
            {
                return Slot.Null;
            }
            throw new ArgumentException();
        }
        #endregion

        #region Properties

        public static Slot Null
        {
            get { return ModuleSlot.Null; }
        }

        public static Slot Slot1
        {
            get { return ModuleSlot.Slot1; }
        }

        public static Slot Slot2
        {
            get { return ModuleSlot.Slot2; }
        }

        public int Number
        {
            // Exposes the protected Value: 1 or 2 for the fixed slots, -1 for Null.
            get { return this.Value; }
        }
        #endregion

        // ===== Constructor =====

        protected Slot() { }
    }


    [XmlRoot("ModuleSlot", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class ModuleSlot : Slot
    {

        // ===== Static members =====

        public static readonly ModuleSlot Null = new NullSlot();

        public static readonly ModuleSlot Slot1 = new Slot1();

        public static readonly ModuleSlot Slot2 = new Slot2();

        public static readonly ModuleSlot NonSlot1 = new NonSlot1();

        public static readonly ModuleSlot NonSlot2 = new NonSlot2();

        /// <summary>
        /// Holds the slots added through AddEnumeration. nullEnumeration grows in step with it, so
        /// the two arrays always have the same length and share indexes.
        /// </summary>
        private static ModuleSlot[] enumeration = new ModuleSlot[] { };

        private static ModuleSlot[] nullEnumeration = new ModuleSlot[] { };


        public static void AddEnumeration(ModuleSlot slot)
        {
            // Each call copies the whole array to grow it by one, and a slot added twice appears
            // twice.
            Array.Resize(ref enumeration, enumeration.Length + 1);
            enumeration[enumeration.Length - 1] = slot;

            Array.Resize(ref nullEnumeration, nullEnumeration.Length + 1);
            // The comparison is by reference, so only the shared Slot2 instance gets NonSlot2.
            // Every other slot, including Slot1 and any SlotWithFrame, gets NonSlot1. Example:
            // adding Slot1 and then Slot2 gives [Slot1, Slot2] and [NonSlot1, NonSlot2].
            nullEnumeration[nullEnumeration.Length - 1] = object.ReferenceEquals(slot, Slot2) ? NonSlot2 : NonSlot1;
        }


        public static int EnumerationLength
        {
            get { return enumeration.Length; }
        }


        public static ModuleSlot[] Enumerate()
        {
            // Returns a shallow copy, so callers can replace entries without altering the
            // registry. The slot objects themselves are still shared.
            return (ModuleSlot[])enumeration.Clone();
        }


        public static ModuleSlot[] NullEnumerate()
        {
            return (ModuleSlot[])nullEnumeration.Clone();
        }


        /// <summary>
        /// Hides Slot.Decode and searches the registry instead of the fixed pair. Before any
        /// AddEnumeration call, only Null decodes. When values are duplicated, the earliest
        /// registered slot wins.
        /// </summary>
        public static new ModuleSlot Decode(int code)
        {
            foreach (ModuleSlot slot in enumeration)
            {
                if (slot.Value == code)
                {
                    return slot;
                }
            }
            if (Null.Code == code)
            {
                return Null;
            }
            throw new ArgumentException();

        }


        public static void Clear()
        {
            // Empties both arrays together, which keeps their indexes paired. The static
            // singletons are untouched.
            Array.Resize(ref enumeration, 0);
            Array.Resize(ref nullEnumeration, 0);
        }


        // ===== Constructor =====

        protected ModuleSlot() { }
    }


    [XmlRoot("NullSlot", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class NullSlot : ModuleSlot
    {
        // ===== Properties =====

        protected override int Value
        {
            get { return -1; }
        }
    }


    [XmlRoot("Slot1", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class Slot1 : ModuleSlot
    {
        // ===== Properties =====

        protected override int Value
        {
            get { return 1; }
        }
    }


    [XmlRoot("Slot2", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class Slot2 : ModuleSlot
    {
        // ===== Properties =====

        protected override int Value
        {
            get { return 2; }
        }
    }


    [XmlRoot("NonSlot1", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class NonSlot1 : ModuleSlot
    {
        // ===== Properties =====

        protected override int Value
        {
            get { return -90001; }
        }
    }


    [XmlRoot("NonSlot2", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class NonSlot2 : ModuleSlot
    {
        // ===== Properties =====

        protected override int Value
        {
            get { return -90002; }
        }
    }


    [XmlRoot("SlotWithFrame", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SlotWithFrame : ModuleSlot
    {
        // ===== Fields =====

        public int FrameID;

        private int slot;


        // ===== Constructors =====

        public SlotWithFrame(int frameID, int slot)
        {
            this.FrameID = frameID;
            this.slot = slot;
        }


        // ===== Properties =====

        protected override int Value
        {
            // Example: frame 2 with slot 3 gives 203. Frame 0 with slot 1 gives 1, the same value
            // as Slot1, and a slot number of 100 or more runs into the next frame's range.
            get { return (this.FrameID * 100) + this.slot; }
        }
    }
}
