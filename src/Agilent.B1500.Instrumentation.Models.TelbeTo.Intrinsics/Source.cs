/*
 * Models per-channel instrument commands as XML-serializable objects. Each class sets a header in
 * Mnemonic: ':SOUR' or ':TRIG' followed by the channel's slot number, or plain ':INIT'. Its
 * Compose passes a fixed command body and one VolatileCommandParameter to the inherited Assemble.
 * Single-channel commands keep a channel that starts as Channel.Null, refuses null, and reaches
 * XML only through the integer ChannelCode, because Channel itself is XmlIgnore. Families with
 * fixed keywords (source mode, function mode, continuous trigger) keep a protected mode string
 * that each concrete subclass fills in its parameterless constructor. Each concrete class clones
 * through a copy constructor, so a clone keeps its concrete type and settings.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// Abstract base for the voltage source mode command. The mode keyword it sends is empty here
    /// and is filled in by the FIX, SWE and LIST subclasses below, so a working command comes only
    /// from a subclass.
    /// </summary>
    [XmlRoot("SourVoltMode", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SourVoltMode :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        /// <summary>
        /// Starts at Channel.Null rather than null, so Mnemonic and ChannelCode can read the
        /// channel before a caller picks one. Subclass constructors overwrite the empty mode right
        /// after this body runs.
        /// </summary>
        public SourVoltMode() :
            base()
        {
            channel = Channel.Null;

            mode = string.Empty;
        }
        /// <summary>
        /// Used by the subclasses' copy constructors for Clone. The channel reference is shared
        /// with the source, and mode is copied here, so subclass copy constructors need not set it
        /// again.
        /// </summary>
        protected SourVoltMode(SourVoltMode x) :
            base(x)
        {
            channel = x.channel;

            mode = x.mode;
        }

        private Channel channel;

        /// <summary>
        /// The setter throws ArgumentNullException on null. This keeps the rule that channel is
        /// never null, which Mnemonic and ChannelCode rely on. XmlIgnore keeps this property out of
        /// XML; ChannelCode carries the channel instead.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        /// <summary>
        /// Serialized form of the channel. Reading returns channel.Code. Writing stores whatever
        /// Channel.Decode returns and bypasses the Channel setter, so a deserialized command gets
        /// its channel back through this property.
        /// </summary>
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }

        /// <summary>
        /// The header depends only on the channel's slot number. Changing Channel after
        /// construction changes the header of the next command built, and Compose supplies the rest
        /// of the command.
        /// </summary>
        protected override string Mnemonic
        {
	        get
            {
                return ":SOUR" +
                    Channel.SlotNumber;
            }
        }
        /// <summary>
        /// Hands Assemble the fixed ':VOLT:MODE ' text and the current mode. With the base class's
        /// empty mode, the parameter would be an empty string.
        /// </summary>
        protected override string Compose()
        {
            return Assemble(
                ":VOLT:MODE ",
                new VolatileCommandParameter(mode)
                );
        }

        /// <summary>
        /// Assigned once in each concrete constructor and copied by the copy constructor. As a
        /// non-public field, XmlSerializer does not write it; a deserialized object gets it back
        /// from its concrete type's parameterless constructor.
        /// </summary>
        protected string mode;

        /// <summary>
        /// Abstract, so each subclass returns a new instance of its own type through its copy
        /// constructor, and the clone keeps that subclass's keyword.
        /// </summary>
        public abstract object Clone();
    }
    /// <summary>
    /// Voltage mode variant whose parameterless constructor sets the keyword to FIX after the base
    /// constructor has left it empty.
    /// </summary>
    [XmlRoot("SourVoltModeFix", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourVoltModeFix :
        SourVoltMode
    {
        public SourVoltModeFix() :
            base()
        {
            mode = "FIX";
        }
        /// <summary>
        /// Adds nothing beyond the base copy constructor, which already copies the channel and the
        /// FIX keyword.
        /// </summary>
        protected SourVoltModeFix(SourVoltModeFix x) :
            base(x)
        {
        }

        /// <summary>
        /// Returns a SourVoltModeFix typed as object, as ICloneable requires, so callers cast the
        /// result back.
        /// </summary>
        public override object Clone()
        {
            return new SourVoltModeFix(this);
        }
    }
    /// <summary>
    /// Voltage mode variant that sends SWE as its keyword.
    /// </summary>
    [XmlRoot("SourVoltModeSwe", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourVoltModeSwe :
        SourVoltMode
    {
        public SourVoltModeSwe() :
            base()
        {
            mode = "SWE";
        }
        protected SourVoltModeSwe(SourVoltModeSwe x) :
            base(x)
        {
        }

        public override object Clone()
        {
            return new SourVoltModeSwe(this);
        }
    }
    /// <summary>
    /// Voltage mode variant that sends LIST as its keyword.
    /// </summary>
    [XmlRoot("SourVoltModeList", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourVoltModeList :
        SourVoltMode
    {
        public SourVoltModeList() :
            base()
        {
            mode = "LIST";
        }
        protected SourVoltModeList(SourVoltModeList x) :
            base(x)
        {
        }

        public override object Clone()
        {
            return new SourVoltModeList(this);
        }
    }

    /// <summary>
    /// Current counterpart of SourVoltMode. Channel handling, cloning and the protected mode field
    /// work the same way, but Compose sends ':CURR:MODE ' with the subclass's keyword.
    /// </summary>
    [XmlRoot("SourCurrMode", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SourCurrMode :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public SourCurrMode() :
            base()
        {
            channel = Channel.Null;

            mode = string.Empty;
        }
        /// <summary>
        /// Shares the channel object with the source and copies mode, so the Fix, Swe and List copy
        /// constructors keep their keyword without setting it again.
        /// </summary>
        protected SourCurrMode(SourCurrMode x) :
            base(x)
        {
            channel = x.channel;

            mode = x.mode;
        }

        private Channel channel;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        /// <summary>
        /// Same integer bridge as in the voltage mode class: the getter reads channel.Code, and the
        /// setter replaces channel with the result of Channel.Decode.
        /// </summary>
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }

        protected override string Mnemonic
        {
	        get
            {
                return ":SOUR" +
                    Channel.SlotNumber;
            }
        }
        /// <summary>
        /// Same ':SOUR' plus slot header as the voltage form; only this fixed text differs, so the
        /// two families address the same slot for voltage or current.
        /// </summary>
        protected override string Compose()
        {
            return Assemble(
                ":CURR:MODE ",
                new VolatileCommandParameter(mode)
                );
        }

        /// <summary>
        /// Empty until a concrete subclass constructor assigns FIX, SWE or LIST.
        /// </summary>
        protected string mode;

        public abstract object Clone();
    }
    /// <summary>
    /// Current mode variant that sends FIX.
    /// </summary>
    [XmlRoot("SourCurrModeFix", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourCurrModeFix :
        SourCurrMode
    {
        public SourCurrModeFix() :
            base()
        {
            mode = "FIX";
        }
        protected SourCurrModeFix(SourCurrModeFix x) :
            base(x)
        {
        }

        public override object Clone()
        {
            return new SourCurrModeFix(this);
        }
    }
    /// <summary>
    /// Current mode variant that sends SWE.
    /// </summary>
    [XmlRoot("SourCurrModeSwe", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourCurrModeSwe :
        SourCurrMode
    {
        public SourCurrModeSwe() :
            base()
        {
            mode = "SWE";
        }
        protected SourCurrModeSwe(SourCurrModeSwe x) :
            base(x)
        {
        }

        public override object Clone()
        {
            return new SourCurrModeSwe(this);
        }
    }
    /// <summary>
    /// Current mode variant that sends LIST.
    /// </summary>
    [XmlRoot("SourCurrModeList", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourCurrModeList :
        SourCurrMode
    {
        public SourCurrModeList() :
            base()
        {
            mode = "LIST";
        }
        protected SourCurrModeList(SourCurrModeList x) :
            base(x)
        {
        }

        public override object Clone()
        {
            return new SourCurrModeList(this);
        }
    }

    /// <summary>
    /// Initiation command that addresses a list of channels instead of one. It has no ChannelCode,
    /// and its Channels property is get-only and XmlIgnore, so XML does not carry the list.
    /// </summary>
    [XmlRoot("Init", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class Init :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        /// <summary>
        /// Defaults to every channel Channel.Enumerate yields. A freshly built or deserialized Init
        /// therefore names all of them.
        /// </summary>
        public Init() :
            base()
        {
            channels = new ChannelCollection(Channel.Enumerate());
        }
        /// <summary>
        /// Keeps the caller's collection itself, so later changes to it show up in the next
        /// composed command. A null argument is stored as given, and Compose and Clone then throw
        /// when they iterate or copy it.
        /// </summary>
        public Init(ChannelCollection channels) :
            base()
        {
            this.channels = channels;
        }
        /// <summary>
        /// Copies the list through ToArray into a new ChannelCollection, so adding to or removing
        /// from the clone's list leaves the source's list alone. The Channel objects inside are
        /// still shared.
        /// </summary>
        protected Init(Init x) :
            base(x)
        {
            channels = new ChannelCollection(x.channels.ToArray());
        }

        /// <summary>
        /// Runs once, before the type is first used, and builds a one-element collection holding
        /// Channel.Null.
        /// </summary>
        static Init()
        {
            nullChannel = new ChannelCollection(
                new Channel[]
                {
                    Channel.Null
                }
                );
        }

        private static readonly ChannelCollection nullChannel;

        /// <summary>
        /// This getter returns null for every Init. The addressed channels are reached through
        /// Channels.
        /// </summary>
        [XmlIgnore]
        public Channel Channel
        {
            get { return null; }
        }
        private ChannelCollection channels;
        [XmlIgnore]
        public ChannelCollection Channels
        {
            get { return channels; }
        }

        #region ICloneable メンバ

        /// <summary>
        /// The clone gets its own list, copied through the protected copy constructor.
        /// </summary>
        public object Clone()
        {
            return new Init(this);
        }

        #endregion
        /// <summary>
        /// The header is fixed and carries no slot number; the slots go into the parameter that
        /// Compose builds.
        /// </summary>
        protected override string Mnemonic
        {
	        get
            {
                return ":INIT";
            }
        }
        protected override string Compose()
        {
            string channelNumbers = "";
            foreach (Channel item in channels)
            {
                // A comma goes in before every number except the first, so the list never starts
                // or ends with one.
                if (channelNumbers.Length > 0)
                {
                    channelNumbers += ",";
                }

                channelNumbers += item.SlotNumber;
            }
            
            return Assemble(
                " ",
                new VolatileCommandParameter("(@" + channelNumbers + ")")
                );
        }
    }

    /// <summary>
    /// Per-channel count command under a ':TRIG' plus slot header. The count starts at 1.
    /// </summary>
    [XmlRoot("TrigTranCoun", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class TrigTranCoun :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public TrigTranCoun() :
            base()
        {
            channel = Channel.Null;

            count = 1;
        }
        /// <summary>
        /// Copies the count and shares the channel object, so a clone composes the same command
        /// until one of them is changed.
        /// </summary>
        protected TrigTranCoun(TrigTranCoun x) :
            base(x)
        {
            channel = x.channel;

            count = x.count;
        }

        private Channel channel;
        private int count;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }
        /// <summary>
        /// Stored as given, with no range check in this class, so zero or negative counts are
        /// passed to the parameter unchanged.
        /// </summary>
        public int Count
        {
            get { return count; }
            set { count = value; }
        }

        #region ICloneable メンバ

        public object Clone()
        {
            return new TrigTranCoun(this);
        }

        #endregion
        protected override string Mnemonic
        {
	        get
            {
                return ":TRIG" +
                    Channel.SlotNumber;
            }
        }
        /// <summary>
        /// Sends ':TRAN:COUN ' with the integer count, so the default object carries a count of 1
        /// for its channel.
        /// </summary>
        protected override string Compose()
        {
            return Assemble(
                ":TRAN:COUN ",
                new VolatileCommandParameter(count)
                );
        }
    }

    /// <summary>
    /// Same shape and ':TRIG' header as TrigTranCoun. Only the body differs: it sends ':ACQ:COUN '
    /// with its count, which also defaults to 1.
    /// </summary>
    [XmlRoot("TrigAcqCoun", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class TrigAcqCoun :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public TrigAcqCoun() :
            base()
        {
            channel = Channel.Null;

            count = 1;
        }
        protected TrigAcqCoun(TrigAcqCoun x) :
            base(x)
        {
            channel = x.channel;

            count = x.count;
        }

        private Channel channel;
        private int count;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }
        /// <summary>
        /// No range check here either; any int reaches VolatileCommandParameter as is.
        /// </summary>
        public int Count
        {
            get { return count; }
            set { count = value; }
        }

        #region ICloneable メンバ

        public object Clone()
        {
            return new TrigAcqCoun(this);
        }

        #endregion
        protected override string Mnemonic
        {
	        get
            {
                return ":TRIG" +
                    Channel.SlotNumber;
            }
        }
        protected override string Compose()
        {
            return Assemble(
                ":ACQ:COUN ",
                new VolatileCommandParameter(count)
                );
        }
    }

    /// <summary>
    /// Sets a per-channel voltage value under ':SOUR' plus slot. The value is a double that starts
    /// at 0.
    /// </summary>
    [XmlRoot("SourVoltTrig", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourVoltTrig :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public SourVoltTrig() :
            base()
        {
            channel = Channel.Null;

            source = 0;
        }
        protected SourVoltTrig(SourVoltTrig x) :
            base(x)
        {
            channel = x.channel;

            source = x.source;
        }

        private Channel channel;
        private double source;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }
        /// <summary>
        /// Stored without limits or unit conversion in this class; how a value such as 1.5 is
        /// written out is left to VolatileCommandParameter.
        /// </summary>
        public double Source
        {
            get { return source; }
            set { source = value; }
        }

        #region ICloneable メンバ

        public object Clone()
        {
            return new SourVoltTrig(this);
        }

        #endregion
        protected override string Mnemonic
        {
	        get
            {
                return ":SOUR" +
                    Channel.SlotNumber;
            }
        }
        /// <summary>
        /// Sends ':VOLT:TRIG ' with the stored double.
        /// </summary>
        protected override string Compose()
        {
            return Assemble(
                ":VOLT:TRIG ",
                new VolatileCommandParameter(source)
                );
        }
    }

    /// <summary>
    /// Current form of SourVoltTrig. It uses the same header and a double that starts at 0, but
    /// sends ':CURR:TRIG ' instead.
    /// </summary>
    [XmlRoot("SourCurrTrig", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourCurrTrig :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public SourCurrTrig() :
            base()
        {
            channel = Channel.Null;

            source = 0;
        }
        protected SourCurrTrig(SourCurrTrig x) :
            base(x)
        {
            channel = x.channel;

            source = x.source;
        }

        private Channel channel;
        private double source;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }
        /// <summary>
        /// Stored as given; sign and magnitude are not checked in this class.
        /// </summary>
        public double Source
        {
            get { return source; }
            set { source = value; }
        }

        #region ICloneable メンバ

        public object Clone()
        {
            return new SourCurrTrig(this);
        }

        #endregion
        protected override string Mnemonic
        {
	        get
            {
                return ":SOUR" +
                    Channel.SlotNumber;
            }
        }
        protected override string Compose()
        {
            return Assemble(
                ":CURR:TRIG ",
                new VolatileCommandParameter(source)
                );
        }
    }

    /// <summary>
    /// Point count for the voltage setting under ':SOUR' plus slot. It defaults to 1 and has no
    /// range check here.
    /// </summary>
    [XmlRoot("SourVoltPoin", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourVoltPoin :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public SourVoltPoin() :
            base()
        {
            channel = Channel.Null;

            points = 1;
        }
        protected SourVoltPoin(SourVoltPoin x) :
            base(x)
        {
            channel = x.channel;

            points = x.points;
        }

        private Channel channel;
        private int points;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }
        public int Points
        {
            get { return points; }
            set { points = value; }
        }

        #region ICloneable メンバ

        public object Clone()
        {
            return new SourVoltPoin(this);
        }

        #endregion
        protected override string Mnemonic
        {
	        get
            {
                return ":SOUR" +
                    Channel.SlotNumber;
            }
        }
        /// <summary>
        /// Sends ':VOLT:POIN ' with the integer point count.
        /// </summary>
        protected override string Compose()
        {
            return Assemble(
                ":VOLT:POIN ",
                new VolatileCommandParameter(points)
                );
        }
    }
    /// <summary>
    /// Starting voltage value under ':SOUR' plus slot, held as a double that defaults to 0.
    /// </summary>
    [XmlRoot("SourVoltStar", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourVoltStar :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public SourVoltStar() :
            base()
        {
            channel = Channel.Null;

            start = 0;
        }
        protected SourVoltStar(SourVoltStar x) :
            base(x)
        {
            channel = x.channel;

            start = x.start;
        }

        private Channel channel;
        private double start;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }
        public double Start
        {
            get { return start; }
            set { start = value; }
        }

        #region ICloneable メンバ

        public object Clone()
        {
            return new SourVoltStar(this);
        }

        #endregion
        protected override string Mnemonic
        {
	        get
            {
                return ":SOUR" +
                    Channel.SlotNumber;
            }
        }
        /// <summary>
        /// Sends ':VOLT:STAR ' with the stored start value.
        /// </summary>
        protected override string Compose()
        {
            return Assemble(
                ":VOLT:STAR ",
                new VolatileCommandParameter(start)
                );
        }
    }

    /// <summary>
    /// Current counterpart of SourVoltPoin. It defaults to 1 point and sends ':CURR:POIN ' with the
    /// count.
    /// </summary>
    [XmlRoot("SourCurrPoin", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourCurrPoin :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public SourCurrPoin() :
            base()
        {
            channel = Channel.Null;

            points = 1;
        }
        protected SourCurrPoin(SourCurrPoin x) :
            base(x)
        {
            channel = x.channel;

            points = x.points;
        }

        private Channel channel;
        private int points;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }
        public int Points
        {
            get { return points; }
            set { points = value; }
        }

        #region ICloneable メンバ

        public object Clone()
        {
            return new SourCurrPoin(this);
        }

        #endregion
        protected override string Mnemonic
        {
	        get
            {
                return ":SOUR" +
                    Channel.SlotNumber;
            }
        }
        protected override string Compose()
        {
            return Assemble(
                ":CURR:POIN ",
                new VolatileCommandParameter(points)
                );
        }
    }
    /// <summary>
    /// Stop value for the current setting under ':SOUR' plus slot. It defaults to 0 and is sent
    /// after ':CURR:STOP '.
    /// </summary>
    [XmlRoot("SourCurrStop", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourCurrStop :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public SourCurrStop() :
            base()
        {
            channel = Channel.Null;

            stop = 0;
        }
        protected SourCurrStop(SourCurrStop x) :
            base(x)
        {
            channel = x.channel;

            stop = x.stop;
        }

        private Channel channel;
        private double stop;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }
        /// <summary>
        /// Not compared with the value held by any SourCurrStar; each command carries only its own
        /// number.
        /// </summary>
        public double Stop
        {
            get { return stop; }
            set { stop = value; }
        }

        #region ICloneable メンバ

        public object Clone()
        {
            return new SourCurrStop(this);
        }

        #endregion
        protected override string Mnemonic
        {
	        get
            {
                return ":SOUR" +
                    Channel.SlotNumber;
            }
        }
        protected override string Compose()
        {
            return Assemble(
                ":CURR:STOP ",
                new VolatileCommandParameter(stop)
                );
        }
    }
    /// <summary>
    /// Start value for the current setting. It defaults to 0 and is sent after ':CURR:STAR '.
    /// </summary>
    [XmlRoot("SourCurrStar", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourCurrStar :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public SourCurrStar() :
            base()
        {
            channel = Channel.Null;

            start = 0;
        }
        protected SourCurrStar(SourCurrStar x) :
            base(x)
        {
            channel = x.channel;

            start = x.start;
        }

        private Channel channel;
        private double start;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }
        public double Start
        {
            get { return start; }
            set { start = value; }
        }

        #region ICloneable メンバ

        public object Clone()
        {
            return new SourCurrStar(this);
        }

        #endregion
        protected override string Mnemonic
        {
	        get
            {
                return ":SOUR" +
                    Channel.SlotNumber;
            }
        }
        protected override string Compose()
        {
            return Assemble(
                ":CURR:STAR ",
                new VolatileCommandParameter(start)
                );
        }
    }

    /// <summary>
    /// Abstract base for the ':FUNC:TRIG:CONT ' command. Its On and Off subclasses supply ON or OFF
    /// as the mode keyword, following the same pattern as the mode families above.
    /// </summary>
    [XmlRoot("SourFuncTrigCont", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SourFuncTrigCont :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public SourFuncTrigCont() :
            base()
        {
            channel = Channel.Null;

            mode = string.Empty;
        }
        /// <summary>
        /// Copies the channel reference and the keyword, so the subclass copy constructors only
        /// chain here.
        /// </summary>
        protected SourFuncTrigCont(SourFuncTrigCont x) :
            base(x)
        {
            channel = x.channel;

            mode = x.mode;
        }

        private Channel channel;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        /// <summary>
        /// Integer bridge for serialization, as in the other families. Decoding replaces the whole
        /// channel object.
        /// </summary>
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }

        protected override string Mnemonic
        {
	        get
            {
                return ":SOUR" +
                    Channel.SlotNumber;
            }
        }
        /// <summary>
        /// Sends ':FUNC:TRIG:CONT ' with the current keyword. Left as the base's empty string, the
        /// parameter would be empty.
        /// </summary>
        protected override string Compose()
        {
            return Assemble(
                ":FUNC:TRIG:CONT ",
                new VolatileCommandParameter(mode)
                );
        }

        protected string mode;

        public abstract object Clone();
    }
    /// <summary>
    /// Variant whose constructor sets the keyword to ON.
    /// </summary>
    [XmlRoot("SourFuncTrigContOn", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourFuncTrigContOn :
        SourFuncTrigCont
    {
        public SourFuncTrigContOn() :
            base()
        {
            mode = "ON";
        }
        protected SourFuncTrigContOn(SourFuncTrigCont x) :
            base(x)
        {
        }

        public override object Clone()
        {
            return new SourFuncTrigContOn(this);
        }
    }
    /// <summary>
    /// Variant whose constructor sets the keyword to OFF.
    /// </summary>
    [XmlRoot("SourFuncTrigContOff", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourFuncTrigContOff :
        SourFuncTrigCont
    {
        public SourFuncTrigContOff() :
            base()
        {
            mode = "OFF";
        }
        protected SourFuncTrigContOff(SourFuncTrigContOff x) :
            base(x)
        {
        }

        public override object Clone()
        {
            return new SourFuncTrigContOff(this);
        }
    }

    /// <summary>
    /// Abstract base for the ':FUNC:MODE ' command. It picks CURR or VOLT through its two
    /// subclasses and otherwise shares the channel and clone handling of the other mode families.
    /// </summary>
    [XmlRoot("SourFuncMode", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SourFuncMode :
        PaddedAsciiCommand,
        ICommand,
        ICloneable
    {
        public SourFuncMode() :
            base()
        {
            channel = Channel.Null;

            mode = string.Empty;
        }
        protected SourFuncMode(SourFuncMode x) :
            base(x)
        {
            channel = x.channel;

            mode = x.mode;
        }

        private Channel channel;

        [XmlIgnore]
        public Channel Channel
        {
            get { return channel; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }
                else
                {
                    channel = value;
                }
            }
        }
        public int ChannelCode
        {
            get { return channel.Code; }
            set { channel = Channel.Decode(value); }
        }

        protected override string Mnemonic
        {
	        get
            {
                return ":SOUR" +
                    Channel.SlotNumber;
            }
        }
        /// <summary>
        /// Sends ':FUNC:MODE ' with the subclass's keyword under the ':SOUR' plus slot header.
        /// </summary>
        protected override string Compose()
        {
            return Assemble(
                ":FUNC:MODE ",
                new VolatileCommandParameter(mode)
                );
        }

        /// <summary>
        /// Holds CURR or VOLT once a concrete constructor has run.
        /// </summary>
        protected string mode;

        public abstract object Clone();
    }
    /// <summary>
    /// Variant that sends CURR.
    /// </summary>
    [XmlRoot("SourFuncModeCurr", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourFuncModeCurr :
        SourFuncMode
    {
        public SourFuncModeCurr() :
            base()
        {
            mode = "CURR";
        }
        protected SourFuncModeCurr(SourFuncModeCurr x) :
            base(x)
        {
        }

        public override object Clone()
        {
            return new SourFuncModeCurr(this);
        }
    }
    /// <summary>
    /// Variant that sends VOLT.
    /// </summary>
    [XmlRoot("SourFuncModeVolt", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourFuncModeVolt :
        SourFuncMode
    {
        public SourFuncModeVolt() :
            base()
        {
            mode = "VOLT";
        }
        protected SourFuncModeVolt(SourFuncModeVolt x) :
            base(x)
        {
        }

        public override object Clone()
        {
            return new SourFuncModeVolt(this);
        }
    }
}
