/*
 * Defines XML-serializable command objects for one :SENS channel's current range: auto ranging ON
 * or OFF, its lower limit as a number or as MIN, its auto mode NORM, RES or SPE, its threshold
 * rate, and the upper range. Every class keeps a Channel, which reaches XML only as the integer
 * ChannelCode. Mnemonic is ':SENS' plus the channel's slot number. Compose passes Assemble a fixed
 * command text and one VolatileCommandParameter. The two abstract bases store a protected mode
 * string, and each subclass sets that string in its own constructor. Clone runs a protected copy
 * constructor that chains through base(x) to PaddedAsciiCommand.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
	/// <summary>
	/// The abstract Clone makes each subclass return a copy of its own type, so the copy keeps the
	/// mode that the subclass fixed.
	/// </summary>
	[XmlRoot("SensCurrRangAuto", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public abstract class SensCurrRangAuto : PaddedAsciiCommand, ICommand
	{
        /// <summary>
        /// Starts as Channel.Null until a caller or the XML reader sets it; Mnemonic reads its slot
        /// number.
        /// </summary>
        Channel channel;
        /// <summary>
        /// Protected so that subclass constructors, which run after this one, can replace the
        /// default word.
        /// </summary>
        protected string  mode;

        public abstract object Clone();

		public SensCurrRangAuto()
		{
            channel = Channel.Null;
            mode = "ON";
		}

		/// <summary>
		/// base(x) runs first, then the channel reference and the mode string are copied from x.
		/// </summary>
		protected SensCurrRangAuto(SensCurrRangAuto x) : base(x)
		{ 
            channel = x.channel;
            mode = x.mode;
		}

        /// <summary>
        /// XmlSerializer skips this property, so the channel is written and read only through
        /// ChannelCode.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            // A null value throws ArgumentNullException, so this path never stores null.
            set { if (value == null) throw new ArgumentNullException(); channel = value; }
        }

        public int ChannelCode
        {
            get { return channel.Code; }
            // Stores whatever Channel.Decode returns for the code, without the null check that the
            // Channel setter makes.
            set { this.channel = Channel.Decode(value); }
        }

        /// <summary>
        /// Public and writable, so XmlSerializer stores it and, on reading, sets it after the
        /// subclass constructor; no check limits it to ON or OFF.
        /// </summary>
        public string Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        protected override string Mnemonic
        {
            // For a channel whose SlotNumber is 3, this gives ':SENS3'.
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {

            // The command text ends in a space before the parameter; the mode string goes in
            // unchanged, wrapped as a VolatileCommandParameter.
            return Assemble(
                ":CURR:RANG:AUTO ",
                new VolatileCommandParameter(mode)
            );
        }
	}

    [XmlRoot("SensCurrRangAutoOff", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensCurrRangAutoOff : SensCurrRangAuto
    {
        /// <summary>
        /// The base constructor has already set ON, so this line is what makes a new instance send
        /// OFF.
        /// </summary>
        public SensCurrRangAutoOff()
        {
            this.mode = "OFF";
        }

        protected SensCurrRangAutoOff(SensCurrRangAutoOff x) : base(x)
        { 
            this.mode = x.mode;
        }

        #region ICloneable メンバ
        /// <summary>
        /// Builds the copy through the protected copy constructor, so the clone is a
        /// SensCurrRangAutoOff and not the abstract base.
        /// </summary>
        public override object Clone()
        {
            return new SensCurrRangAutoOff(this);
        }
        #endregion
    }

    [XmlRoot("SensCurrRangAutoOn", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensCurrRangAutoOn : SensCurrRangAuto
    {
        public SensCurrRangAutoOn()
        {
            // Sets ON here as well, so this class sends ON whatever the base default is.
            this.mode = "ON";
        }

        protected SensCurrRangAutoOn(SensCurrRangAutoOn x) : base(x)
        { 
            this.mode = x.mode;
        }

        #region ICloneable メンバ
        public override object Clone()
        {
            return new SensCurrRangAutoOn(this);
        }
        #endregion
    }

    /// <summary>
    /// Sends a numeric lower limit for current auto ranging, taken from Range.
    /// </summary>
    [XmlRoot("SensCurrRangAutoLlim", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensCurrRangAutoLlim : PaddedAsciiCommand, ICommand
    {
        Channel channel;
        double range;

		public SensCurrRangAutoLlim()
		{
            channel = Channel.Null;
            // Default lower limit of 1e-6, used until Range is set.
            range = 1e-6;
		}

		protected SensCurrRangAutoLlim(SensCurrRangAutoLlim x) : base(x)
		{ 
            channel = x.channel;
            range = x.range;
		}

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set { if (value == null) throw new ArgumentNullException(); channel = value; }
        }

        public int ChannelCode
        {
            get { return channel.Code; }
            set { this.channel = Channel.Decode(value); }
        }

        #region 独自メンバ
        public double Range
        {
            get { return range; }
            // Stored as given; no bounds check is made before Compose passes it on.
            set { range = value; }
        }
        #endregion
        
        #region ICloneable メンバ
        public object Clone()
        {
            return new SensCurrRangAutoLlim(this);
        }
        #endregion

        protected override string Mnemonic
        {
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            // Uses the same command text as SensCurrRangAutoLlimMin, but the parameter here is the
            // numeric range.
            return Assemble(
                ":CURR:RANG:AUTO:LLIM ",
                new VolatileCommandParameter(range)
            );
        }
    }

    /// <summary>
    /// Sends the same lower-limit command with the word MIN in place of a number, so it keeps only
    /// a channel.
    /// </summary>
    [XmlRoot("SensCurrRangAutoLlimMin", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensCurrRangAutoLlimMin : PaddedAsciiCommand, ICommand
    {
        Channel channel;

		public SensCurrRangAutoLlimMin()
		{
            channel = Channel.Null;
		}

		protected SensCurrRangAutoLlimMin(SensCurrRangAutoLlimMin x) : base(x)
		{ 
            channel = x.channel;
		}

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set { if (value == null) throw new ArgumentNullException(); channel = value; }
        }

        public int ChannelCode
        {
            get { return channel.Code; }
            set { this.channel = Channel.Decode(value); }
        }

        #region ICloneable メンバ
        public object Clone()
        {
            return new SensCurrRangAutoLlimMin(this);
        }
        #endregion

        protected override string Mnemonic
        {
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            // The parameter is the fixed string MIN; no field feeds it.
            return Assemble(
                ":CURR:RANG:AUTO:LLIM ",
                new VolatileCommandParameter("MIN")
            );
        }
    }

    /// <summary>
    /// Abstract base for the auto-range mode commands; its subclasses fix the word as NORM, RES or
    /// SPE.
    /// </summary>
    [XmlRoot("SensCurrRangAutoMode", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SensCurrRangAutoMode : PaddedAsciiCommand, ICommand
    {
        Channel channel;
        protected string mode;

        public abstract object Clone();

		public SensCurrRangAutoMode()
		{
            channel = Channel.Null;
            // Base default; each of the three subclasses sets its own word after this constructor
            // runs.
            mode = "NORM";
		}

		protected SensCurrRangAutoMode(SensCurrRangAutoMode x) : base(x)
		{ 
            channel = x.channel;
            mode = x.mode;
		}

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set { if (value == null) throw new ArgumentNullException(); channel = value; }
        }

        public int ChannelCode
        {
            get { return channel.Code; }
            set { this.channel = Channel.Decode(value); }
        }

        public string Mode
        {
            get { return mode; }
            set { mode = value; }
        }

        protected override string Mnemonic
        {
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            return Assemble(
                ":CURR:RANG:AUTO:MODE ",
                new VolatileCommandParameter(mode)
            );
        }
    }

    [XmlRoot("SensCurrRangAutoModeNorm", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensCurrRangAutoModeNorm : SensCurrRangAutoMode
    {
        public SensCurrRangAutoModeNorm()
        {
            // Matches the base default, so this subclass always starts as NORM.
            this.mode = "NORM";
        }

        protected SensCurrRangAutoModeNorm(SensCurrRangAutoModeNorm x) : base(x)
        { 
            this.mode = x.mode;
        }

        #region ICloneable メンバ
        public override object Clone()
        {
            return new SensCurrRangAutoModeNorm(this);
        }
        #endregion
    }

    [XmlRoot("SensCurrRangAutoModeRes", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensCurrRangAutoModeRes : SensCurrRangAutoMode
    {
        public SensCurrRangAutoModeRes()
        {
            // Overwrites the base NORM so that a new instance sends RES.
            this.mode = "RES";
        }

        protected SensCurrRangAutoModeRes(SensCurrRangAutoModeRes x) : base(x)
        { 
            this.mode = x.mode;
        }

        #region ICloneable メンバ
        public override object Clone()
        {
            return new SensCurrRangAutoModeRes(this);
        }
        #endregion
    }

    [XmlRoot("SensCurrRangAutoModeSpe", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensCurrRangAutoModeSpe : SensCurrRangAutoMode
    {
        public SensCurrRangAutoModeSpe()
        {
            // Overwrites the base NORM so that a new instance sends SPE.
            this.mode = "SPE";
        }

        protected SensCurrRangAutoModeSpe(SensCurrRangAutoModeSpe x) : base(x)
        { 
            this.mode = x.mode;
        }

        #region ICloneable メンバ
        public override object Clone()
        {
            // Returns a SensCurrRangAutoModeSpe through its copy constructor, so the clone keeps
            // the SPE mode and the channel.
            return new SensCurrRangAutoModeSpe(this);
        }
        #endregion
    }

    /// <summary>
    /// Sends the auto-ranging threshold as a double rate, default 90.0.
    /// </summary>
    [XmlRoot("SensCurrRangAutoThr", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensCurrRangAutoThr : PaddedAsciiCommand, ICommand
    {
        Channel channel;
        double rate;

		public SensCurrRangAutoThr()
		{
            channel = Channel.Null;
            rate = 90.0;
		}

		protected SensCurrRangAutoThr(SensCurrRangAutoThr x) : base(x)
		{ 
            channel = x.channel;
            rate = x.rate;
		}

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set { if (value == null) throw new ArgumentNullException(); channel = value; }
        }

        public int ChannelCode
        {
            get { return channel.Code; }
            set { this.channel = Channel.Decode(value); }
        }

        #region 独自メンバ
        public double Rate
        {
            get { return rate; }
            // Unlike RMParam.Rate, which clamps to 11..100, this setter stores any double, so
            // 150.0 is passed on as given.
            set { rate = value; }
        }
        #endregion
        
        #region ICloneable メンバ
        public object Clone()
        {
            return new SensCurrRangAutoThr(this);
        }
        #endregion

        protected override string Mnemonic
        {
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            return Assemble(
                ":CURR:RANG:AUTO:THR ",
                new VolatileCommandParameter(rate)
            );
        }
    }

    /// <summary>
    /// Sets the upper current range. It defaults to 1e-4 and is stored without a check.
    /// </summary>
    [XmlRoot("SensCurrRangUpp", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensCurrRangUpp : PaddedAsciiCommand, ICommand
    {
        Channel channel;
        double range;

		public SensCurrRangUpp()
		{
            channel = Channel.Null;
            range = 1e-4;
		}

		protected SensCurrRangUpp(SensCurrRangUpp x) : base(x)
		{ 
            channel = x.channel;
            range = x.range;
		}

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set { if (value == null) throw new ArgumentNullException(); channel = value; }
        }

        public int ChannelCode
        {
            get { return channel.Code; }
            set { this.channel = Channel.Decode(value); }
        }

        #region 独自メンバ
        public double Range
        {
            get { return range; }
            set { range = value; }
        }
        #endregion
        
        #region ICloneable メンバ
        public object Clone()
        {
            return new SensCurrRangUpp(this);
        }
        #endregion

        protected override string Mnemonic
        {
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            // The range double is wrapped as the single parameter after the ':CURR:RANG:UPP '
            // text.
            return Assemble(
                ":CURR:RANG:UPP ",
                new VolatileCommandParameter(range)
            );
        }
    }

}
