// The part of the B1500 framework that this library uses, written here from its callers.
namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
    /// <summary>
    /// The IEEE 488.2 command *CLS.
    /// </summary>
    public class Cls488_2 : PaddedAsciiCommand
    {
        public Cls488_2() { }

        protected Cls488_2(Cls488_2 x) : base(x) { }

        protected override string Mnemonic { get { return "*CLS"; } }
    }

    /// <summary>
    /// The IEEE 488.2 command *RST.
    /// </summary>
    public class Rst488_2 : PaddedAsciiCommand
    {
        public Rst488_2() { }

        protected Rst488_2(Rst488_2 x) : base(x) { }

        protected override string Mnemonic { get { return "*RST"; } }
    }

    /// <summary>
    /// The IEEE 488.2 command *IDN?.
    /// </summary>
    public class IdnQ488_2 : PaddedAsciiCommand
    {
        public IdnQ488_2() { }

        protected IdnQ488_2(IdnQ488_2 x) : base(x) { }

        protected override string Mnemonic { get { return "*IDN?"; } }
    }

    /// <summary>
    /// The IEEE 488.2 command *OPC?.
    /// </summary>
    public class OpcQ488_2 : PaddedAsciiCommand
    {
        public OpcQ488_2() { }

        protected OpcQ488_2(OpcQ488_2 x) : base(x) { }

        protected override string Mnemonic { get { return "*OPC?"; } }
    }

    /// <summary>
    /// The IEEE 488.2 command *TST?.
    /// </summary>
    public class TstQ488_2 : PaddedAsciiCommand
    {
        public TstQ488_2() { }

        protected TstQ488_2(TstQ488_2 x) : base(x) { }

        protected override string Mnemonic { get { return "*TST?"; } }
    }

    /// <summary>
    /// The IEEE 488.2 command *CAL?.
    /// </summary>
    public class CalQ488_2 : PaddedAsciiCommand
    {
        public CalQ488_2() { }

        protected CalQ488_2(CalQ488_2 x) : base(x) { }

        protected override string Mnemonic { get { return "*CAL?"; } }
    }

    /// <summary>
    /// The IEEE 488.2 command *ESE.
    /// </summary>
    public class Ese488_2 : PaddedAsciiCommand
    {
        public Ese488_2() { }

        protected Ese488_2(Ese488_2 x) : base(x) { }

        protected override string Mnemonic { get { return "*ESE"; } }
    }

    /// <summary>
    /// The IEEE 488.2 command *SRE.
    /// </summary>
    public class Sre488_2 : PaddedAsciiCommand
    {
        public Sre488_2() { }

        protected Sre488_2(Sre488_2 x) : base(x) { }

        protected override string Mnemonic { get { return "*SRE"; } }
    }
}
