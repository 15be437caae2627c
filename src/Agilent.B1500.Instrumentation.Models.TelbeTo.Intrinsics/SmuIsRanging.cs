/*
 * Models a closed list of ranging choices as objects, with display names running from AUTO through
 * 10nA LTD up to 10A LTD. An abstract base has thirteen concrete subclasses, each fixing a display
 * name and a protected integer Value, and a typed collection holds them. The static constructor
 * creates one instance per subclass, stores it in a named field and collects all of them in Set.
 * Decode maps an integer back to one of those stored instances by scanning Set. Clone hands back
 * the same object, so members travel and compare by reference.
 */
using Agilent.B1500.DataModels;
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics {
    /// <summary>
    /// Abstract base for every ranging member. Subclasses supply only Name and the protected Value;
    /// everything else is shared here.
    /// </summary>
    [XmlRoot("SmuIsRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SmuIsRanging : MbrIntegralAsciiCommandParameter, ISmuIsRanging {
        /// <summary>
        /// Named instances, one per subclass. Each is the same object placed in Set, so a result
        /// from Decode can be compared against these fields by reference.
        /// </summary>
        public static readonly SmuIsRanging IsAuto;
        public static readonly SmuIsRanging Is10nALimitedAuto;
        public static readonly SmuIsRanging Is100nALimitedAuto;
        public static readonly SmuIsRanging Is1uALimitedAuto;
        public static readonly SmuIsRanging Is10uALimitedAuto;
        public static readonly SmuIsRanging Is100uALimitedAuto;
        public static readonly SmuIsRanging Is1mALimitedAuto;
        public static readonly SmuIsRanging Is10mALimitedAuto;
        public static readonly SmuIsRanging Is100mALimitedAuto;
        public static readonly SmuIsRanging Is1ALimitedAuto;
        public static readonly SmuIsRanging Is1_5ALimitedAuto;
        public static readonly SmuIsRanging Is3ALimitedAuto;
        public static readonly SmuIsRanging Is10ALimitedAuto;
        /// <summary>
        /// Holds all thirteen members in the order the static constructor fills its array.
        /// </summary>
        public static readonly SmuIsRangingSet Set;

        /// <summary>
        /// Runs once, before the type is first used. Each line both assigns the named field and
        /// fills the array slot. The slot index equals that subclass's Value: AUTO at 0, 10nA LTD
        /// at 1, and so on up to 10A LTD at 12. Set is built last, after every field is non-null.
        /// </summary>
        static SmuIsRanging() {
            SmuIsRanging[] r = new SmuIsRanging[13];
            r[0] = IsAuto = new SmuIsAutoRanging();
            r[1] = Is10nALimitedAuto = new SmuIs10nALimitedAutoRanging();
            r[2] = Is100nALimitedAuto = new SmuIs100nALimitedAutoRanging();
            r[3] = Is1uALimitedAuto = new SmuIs1uALimitedAutoRanging();
            r[4] = Is10uALimitedAuto = new SmuIs10uALimitedAutoRanging();
            r[5] = Is100uALimitedAuto = new SmuIs100uALimitedAutoRanging();
            r[6] = Is1mALimitedAuto = new SmuIs1mALimitedAutoRanging();
            r[7] = Is10mALimitedAuto = new SmuIs10mALimitedAutoRanging();
            r[8] = Is100mALimitedAuto = new SmuIs100mALimitedAutoRanging();
            r[9] = Is1ALimitedAuto = new SmuIs1ALimitedAutoRanging();
            r[10] = Is1_5ALimitedAuto = new SmuIs1_5ALimitedAutoRanging();
            r[11] = Is3ALimitedAuto = new SmuIs3ALimitedAutoRanging();
            r[12] = Is10ALimitedAuto = new SmuIs10ALimitedAutoRanging();
            Set = new SmuIsRangingSet(r);
        }
        
        /// <summary>
        /// Returns the first member of Set whose Code equals the argument, so the result is always
        /// one of the static instances, never a new one. An integer that no member carries throws
        /// an ArgumentException with no message instead of returning null.
        /// </summary>
        public static SmuIsRanging Decode(int code) {
            foreach( SmuIsRanging r in Set ) {
                if( r.Code == code ) return r;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Description is empty and Tag is null for every member, so callers must tolerate a null
        /// Tag. Name is the only text that tells members apart.
        /// </summary>
        public string Description { get { return string.Empty; } }
        public string Tag { get { return null; } }
        public abstract string Name { get; }

        /// <summary>
        /// Returns this instead of a copy, so a clone is reference-equal to its source and still
        /// matches the named static fields.
        /// </summary>
        public Object Clone() {
            return this;
        }

        /// <summary>
        /// The text form is the display name, for example "1.5A LTD" for Is1_5ALimitedAuto.
        /// </summary>
        public override string ToString() {
            return Name;
        }

        /// <summary>
        /// Protected, so instances come only through the subclasses.
        /// </summary>
        protected SmuIsRanging() { }
    }

    [XmlRoot("SmuIsAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIsAutoRanging : SmuIsRanging {
        /// <summary>
        /// AUTO has Value 0. The limited ranges follow in ascending order of their named limit,
        /// from 1 up to 12.
        /// </summary>
        public override string Name { get { return "AUTO"; } }
        protected override int Value { get { return 0; } }
    }

    [XmlRoot("SmuIs10nALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs10nALimitedAutoRanging : SmuIsRanging {
        public override string Name { get { return "10nA LTD"; } }
        protected override int Value { get { return 1; } }
    }

    [XmlRoot("SmuIs100nALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs100nALimitedAutoRanging : SmuIsRanging {
        public override string Name { get { return "100nA LTD"; } }
        protected override int Value { get { return 2; } }
    }
    
    [XmlRoot("SmuIs1uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs1uALimitedAutoRanging : SmuIsRanging {
        public override string Name { get { return "1uA LTD"; } }
        protected override int Value { get { return 3; } }
    }
    
    [XmlRoot("SmuIs10uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs10uALimitedAutoRanging : SmuIsRanging {
        public override string Name { get { return "10uA LTD"; } }
        protected override int Value { get { return 4; } }
    }
    
    [XmlRoot("SmuIs100uALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs100uALimitedAutoRanging : SmuIsRanging {
        public override string Name { get { return "100uA LTD"; } }
        protected override int Value { get { return 5; } }
    }
    
    [XmlRoot("SmuIs1mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs1mALimitedAutoRanging : SmuIsRanging {
        public override string Name { get { return "1mA LTD"; } }
        protected override int Value { get { return 6; } }
    }

    [XmlRoot("SmuIs10mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs10mALimitedAutoRanging : SmuIsRanging {
        public override string Name { get { return "10mA LTD"; } }
        protected override int Value { get { return 7; } }
    }
    
    [XmlRoot("SmuIs100mALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs100mALimitedAutoRanging : SmuIsRanging {
        public override string Name { get { return "100mA LTD"; } }
        protected override int Value { get { return 8; } }
    }

    [XmlRoot("SmuIs1ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs1ALimitedAutoRanging : SmuIsRanging {
        public override string Name { get { return "1A LTD"; } }
        protected override int Value { get { return 9; } }
    }
    
    [XmlRoot("SmuIs1_5ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs1_5ALimitedAutoRanging : SmuIsRanging {
        /// <summary>
        /// Value 10 keeps the ascending order between 1A LTD (9) and 3A LTD (11).
        /// </summary>
        public override string Name { get { return "1.5A LTD"; } }
        protected override int Value { get { return 10; } }
    }
    
    [XmlRoot("SmuIs3ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs3ALimitedAutoRanging : SmuIsRanging {
        public override string Name { get { return "3A LTD"; } }
        protected override int Value { get { return 11; } }
    }
    
    [XmlRoot("SmuIs10ALimitedAutoRanging", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SmuIs10ALimitedAutoRanging : SmuIsRanging {
        public override string Name { get { return "10A LTD"; } }
        protected override int Value { get { return 12; } }
    }

    /// <summary>
    /// A typed view over MbrDescriptorSet. The constructor passes the members to the base, and the
    /// indexer casts base elements back to SmuIsRanging. That cast relies on the set holding only
    /// the SmuIsRanging values this constructor accepts.
    /// </summary>
    public class SmuIsRangingSet : MbrDescriptorSet, ISmuIsRangingSet {
        public SmuIsRangingSet(params SmuIsRanging[] rangings) : base(rangings) { }
        /// <summary>
        /// Explicit interface indexer that forwards to the typed indexer, so interface callers get
        /// the same objects.
        /// </summary>
        ISmuIsRanging ISmuIsRangingSet.this[int index] { get { return this[index]; } }
        public new SmuIsRanging this[int index] { get { return (SmuIsRanging) base[index]; } }
    }
}
