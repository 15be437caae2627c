/*
 * Defines XML-serializable command objects for one :SENS channel's voltage range, in the same
 * pattern as the current-range commands. They cover auto ranging ON or OFF, a numeric or MIN lower
 * limit, an auto mode of NORM, RES or SPE, a threshold rate and the upper range. Each object keeps
 * a Channel, serialized only as the integer ChannelCode. Its Mnemonic is ':SENS' plus the slot
 * number, and Compose hands Assemble a ':VOLT:RANG' command text and one VolatileCommandParameter.
 * The abstract bases let subclass constructors fix the mode word, and Clone copies through
 * protected copy constructors that chain via base(x).
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
	/// <summary>
	/// The abstract Clone forces each of the two concrete subclasses to copy itself under its own
	/// type.
	/// </summary>
	[XmlRoot("SensVoltRangAuto", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public abstract class SensVoltRangAuto : PaddedAsciiCommand, ICommand
	{
        /// <summary>
        /// Holds Channel.Null until set; Mnemonic takes its slot number.
        /// </summary>
        Channel channel;
        /// <summary>
        /// Protected because the OFF and ON subclasses write it in their constructors, after this
        /// constructor has set ON.
        /// </summary>
        protected string  mode;

        public abstract object Clone();

		public SensVoltRangAuto()
		{
            channel = Channel.Null;
            mode = "ON";
		}

		/// <summary>
		/// Copies the base state through base(x) before taking the channel and mode from x.
		/// </summary>
		protected SensVoltRangAuto(SensVoltRangAuto x) : base(x)
		{ 
            channel = x.channel;
            mode = x.mode;
		}

        #region 独自メンバ
        /// <summary>
        /// Left out of XML; ChannelCode carries the channel instead.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            // Rejects null with ArgumentNullException, so a set through this property keeps the
            // field non-null.
            set { if (value == null) throw new ArgumentNullException(); channel = value; }
        }

        public int ChannelCode
        {
            get { return channel.Code; }
            // Assigns the result of Channel.Decode directly, without a null check.
            set { this.channel = Channel.Decode(value); }
        }

        /// <summary>
        /// Serialized as a public read/write property, and a value read from XML replaces the one
        /// set by the subclass constructor; any string is accepted.
        /// </summary>
        public string Mode
        {
            get { return mode; }
            set { mode = value; }
        }
        #endregion

        protected override string Mnemonic
        {
            // A channel with SlotNumber 2 gives ':SENS2'.
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {

            // The mode word follows the space-terminated command text as a
            // VolatileCommandParameter.
            return Assemble(
                ":VOLT:RANG:AUTO ",
                new VolatileCommandParameter(mode)
            );
        }
	}

    [XmlRoot("SensVoltRangAutoOff", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensVoltRangAutoOff : SensVoltRangAuto
    {
        public SensVoltRangAutoOff()
        {
            // Replaces the ON left by the base constructor, so a new instance sends OFF.
            this.mode = "OFF";
        }

        protected SensVoltRangAutoOff(SensVoltRangAutoOff x) : base(x)
        { 
            this.mode = x.mode;
        }

        #region ICloneable メンバ
        public override object Clone()
        {
            // Clones through the copy constructor, so the copy is a SensVoltRangAutoOff with the
            // same channel and mode.
            return new SensVoltRangAutoOff(this);
        }
        #endregion
    }

    [XmlRoot("SensVoltRangAutoOn", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensVoltRangAutoOn : SensVoltRangAuto
    {
        public SensVoltRangAutoOn()
        {
            // Sets ON explicitly, independent of the base default.
            this.mode = "ON";
        }

        protected SensVoltRangAutoOn(SensVoltRangAutoOn x) : base(x)
        { 
            this.mode = x.mode;
        }

        #region ICloneable メンバ
        public override object Clone()
        {
            return new SensVoltRangAutoOn(this);
        }
        #endregion
    }

    /// <summary>
    /// Sends a numeric lower limit for voltage auto ranging from Range.
    /// </summary>
    [XmlRoot("SensVoltRangAutoLlim", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensVoltRangAutoLlim : PaddedAsciiCommand, ICommand
    {
        Channel channel;
        double range;

		public SensVoltRangAutoLlim()
		{
            channel = Channel.Null;
            // Default lower limit of 0.2, used until Range is set.
            range = .2;
		}

		protected SensVoltRangAutoLlim(SensVoltRangAutoLlim x) : base(x)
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
            // Kept as given, with no bounds check before composing.
            set { range = value; }
        }
        #endregion
        
        #region ICloneable メンバ
        public object Clone()
        {
            return new SensVoltRangAutoLlim(this);
        }
        #endregion

        protected override string Mnemonic
        {
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            return Assemble(
                ":VOLT:RANG:AUTO:LLIM ",
                new VolatileCommandParameter(range)
            );
        }
    }

    /// <summary>
    /// Sends the lower-limit command with the word MIN, so it needs no range field.
    /// </summary>
    [XmlRoot("SensVoltRangAutoLlimMin", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensVoltRangAutoLlimMin : PaddedAsciiCommand, ICommand
    {
        Channel channel;

		public SensVoltRangAutoLlimMin()
		{
            channel = Channel.Null;
		}

		protected SensVoltRangAutoLlimMin(SensVoltRangAutoLlimMin x) : base(x)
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
            return new SensVoltRangAutoLlimMin(this);
        }
        #endregion

        protected override string Mnemonic
        {
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            // MIN is a constant string; this class has no field to change it.
            return Assemble(
                ":VOLT:RANG:AUTO:LLIM ",
                new VolatileCommandParameter("MIN")
            );
        }
    }

    /// <summary>
    /// Abstract base for the voltage auto-range mode commands; its NORM, RES and SPE subclasses
    /// each fix their word.
    /// </summary>
    [XmlRoot("SensVoltRangAutoMode", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SensVoltRangAutoMode : PaddedAsciiCommand, ICommand
    {
        Channel channel;
        protected string mode;

        public abstract object Clone();

		public SensVoltRangAutoMode()
		{
            channel = Channel.Null;
            // Default word that each subclass constructor then overwrites.
            mode = "NORM";
		}

		protected SensVoltRangAutoMode(SensVoltRangAutoMode x) : base(x)
		{ 
            channel = x.channel;
            // After base(x), copies the channel reference and the current mode word.
            mode = x.mode;
		}

        #region 独自メンバ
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
        #endregion

        protected override string Mnemonic
        {
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            // The mode string is passed unchanged as the single parameter.
            return Assemble(
                ":VOLT:RANG:AUTO:MODE ",
                new VolatileCommandParameter(mode)
            );
        }
    }

    [XmlRoot("SensVoltRangAutoModeNorm", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensVoltRangAutoModeNorm : SensVoltRangAutoMode
    {
        public SensVoltRangAutoModeNorm()
        {
            // Repeats the base NORM so this subclass sends NORM in any case.
            this.mode = "NORM";
        }

        protected SensVoltRangAutoModeNorm(SensVoltRangAutoModeNorm x) : base(x)
        { 
            this.mode = x.mode;
        }

        #region ICloneable メンバ
        public override object Clone()
        {
            return new SensVoltRangAutoModeNorm(this);
        }
        #endregion
    }

    [XmlRoot("SensVoltRangAutoModeRes", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensVoltRangAutoModeRes : SensVoltRangAutoMode
    {
        public SensVoltRangAutoModeRes()
        {
            // Replaces NORM with RES for a new instance.
            this.mode = "RES";
        }

        protected SensVoltRangAutoModeRes(SensVoltRangAutoModeRes x) : base(x)
        { 
            this.mode = x.mode;
        }

        #region ICloneable メンバ
        public override object Clone()
        {
            return new SensVoltRangAutoModeRes(this);
        }
        #endregion
    }

    [XmlRoot("SensVoltRangAutoModeSpe", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensVoltRangAutoModeSpe : SensVoltRangAutoMode
    {
        public SensVoltRangAutoModeSpe()
        {
            // Replaces NORM with SPE for a new instance.
            this.mode = "SPE";
        }

        protected SensVoltRangAutoModeSpe(SensVoltRangAutoModeSpe x) : base(x)
        { 
            this.mode = x.mode;
        }

        #region ICloneable メンバ
        public override object Clone()
        {
            // The copy constructor keeps the clone as SensVoltRangAutoModeSpe with its mode and
            // channel.
            return new SensVoltRangAutoModeSpe(this);
        }
        #endregion
    }

    /// <summary>
    /// Sends the voltage auto-ranging threshold as a double rate, default 90.0.
    /// </summary>
    [XmlRoot("SensVoltRangAutoThr", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensVoltRangAutoThr : PaddedAsciiCommand, ICommand
    {
        Channel channel;
        double rate;

		public SensVoltRangAutoThr()
		{
            channel = Channel.Null;
            rate = 90.0;
		}

		protected SensVoltRangAutoThr(SensVoltRangAutoThr x) : base(x)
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
            // No clamping, unlike RMParam.Rate; for example, 5.0 is stored and passed on as 5.0.
            set { rate = value; }
        }
        #endregion
        
        #region ICloneable メンバ
        public object Clone()
        {
            return new SensVoltRangAutoThr(this);
        }
        #endregion

        protected override string Mnemonic
        {
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            return Assemble(
                ":VOLT:RANG:AUTO:THR ",
                new VolatileCommandParameter(rate)
            );
        }
    }

    /// <summary>
    /// Sets the upper voltage range. It defaults to 2.0 and is stored without a check.
    /// </summary>
    [XmlRoot("SensVoltRangUpp", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SensVoltRangUpp : PaddedAsciiCommand, ICommand
    {
        Channel channel;
        double range;

		public SensVoltRangUpp()
		{
            channel = Channel.Null;
            range = 2.0;
		}

		protected SensVoltRangUpp(SensVoltRangUpp x) : base(x)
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
            return new SensVoltRangUpp(this);
        }
        #endregion

        protected override string Mnemonic
        {
            get { return ":SENS" + Channel.SlotNumber; }
        }

        protected override string Compose()
        {
            // The range double becomes the one parameter after the ':VOLT:RANG:UPP ' text.
            return Assemble(
                ":VOLT:RANG:UPP ",
                new VolatileCommandParameter(range)
            );
        }
    }
}
