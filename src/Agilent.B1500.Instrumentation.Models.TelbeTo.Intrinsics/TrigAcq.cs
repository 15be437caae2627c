/*
 * Defines the SCPI-style text commands for trigger sources, timer periods, delays, pulse width and
 * delay, output auto-on, data format and byte order, element selection and sensed-data queries,
 * plus types for holding 8-byte IEEE 754 values read back. Each command class derives from
 * PaddedAsciiCommand and supplies two pieces. The Mnemonic override gives the subsystem prefix,
 * usually with the channel's slot number appended. The Compose override passes the rest of the
 * header and its parameter to the base Assemble method. Cloning always goes through a protected
 * copy constructor that first hands the source to the base copy constructor, so base and derived
 * state travel together.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
	#region TrigAcqSour

	/// <summary>
	/// Abstract base for the acquisition trigger source commands. Each subclass fixes the source
	/// keyword in its constructor, and the shared Compose sends that keyword as the ":ACQ:SOUR "
	/// parameter for the channel's slot.
	/// </summary>
	[XmlRoot("TrigAcqSour", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public abstract class TrigAcqSour : PaddedAsciiCommand, ICommand
	{
		private Channel channel;
		/// <summary>
		/// Protected so that subclass constructors can overwrite the "AINT" default set by this
		/// base constructor, which runs first.
		/// </summary>
		protected string source;

		#region CombinedInterface

		#region Constructors

		/// <summary>
		/// Starts from Channel.Null rather than a null reference, which keeps the Mnemonic getter's
		/// read of Channel.SlotNumber from failing with a null reference on a fresh object.
		/// </summary>
		public TrigAcqSour()
		{
			this.channel = Channel.Null;
			this.source = "AINT";
		}

		/// <summary>
		/// Copies the channel reference and the source keyword, so a clone reports the same slot
		/// and source as the original.
		/// </summary>
		protected TrigAcqSour(TrigAcqSour x) : base(x)
		{
			this.channel = x.channel;
			this.source = x.source;
		}

		/// <summary>
		/// Left abstract so each concrete source type returns an instance of its own class through
		/// its own copy constructor.
		/// </summary>
		public abstract object Clone();
		#endregion

		#region Accessors

		/// <summary>
		/// Excluded from XML serialization. The channel is stored through ChannelCode instead. The
		/// setter rejects null with ArgumentNullException.
		/// </summary>
		[XmlIgnore]
		public Channel Channel
		{
			get { return this.channel; }
			set
			{
				if (value == null)
					throw new System.ArgumentNullException();
				this.channel = value;
			}
		}

		/// <summary>
		/// Serializable form of Channel. Reading returns the channel's Code, and writing rebuilds
		/// the channel with Channel.Decode.
		/// </summary>
		public int ChannelCode
		{
			get { return this.channel.Code; }
			set { this.channel = Channel.Decode(value); }
		}

		/// <summary>
		/// Public setter with no check, so any string assigned here replaces the subclass keyword
		/// in the composed command.
		/// </summary>
		public string Source
		{
			get { return this.source; }
			set { this.source = value; }
		}

		/// <summary>
		/// For a channel in slot 2 this yields ":TRIG2".
		/// </summary>
		protected override string Mnemonic
		{
			get { return ":TRIG" + this.Channel.SlotNumber; }
		}
		#endregion

		#region IAsciiCommand Members
		/// <summary>
		/// Sends the stored keyword unchanged. The Int and Dio subclasses override this to append
		/// their terminal number.
		/// </summary>
		protected override string Compose()
		{
			return base.Assemble(":ACQ:SOUR ", new VolatileCommandParameter(this.source));
		}
		#endregion
		#endregion

	}
	/// <summary>
	/// Selects the "AINT" keyword, the same value the base constructor already sets.
	/// </summary>
	[XmlRoot("TrigAcqSourAint", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class TrigAcqSourAint : TrigAcqSour
	{

		#region Constructors

		public TrigAcqSourAint()
		{
			this.source = "AINT";
		}

		protected TrigAcqSourAint(TrigAcqSourAint x) : base(x)
		{
			this.source = x.source;
		}

		public override object Clone()
		{
			return new TrigAcqSourAint(this);
		}

		#endregion

	}
	/// <summary>
	/// Selects the "TIM" keyword for the acquisition trigger source.
	/// </summary>
	[XmlRoot("TrigAcqSourTimer", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class TrigAcqSourTimer : TrigAcqSour
	{
		#region Constructors

		public TrigAcqSourTimer()
		{
			this.source = "TIM";
		}

		protected TrigAcqSourTimer(TrigAcqSourTimer x) : base(x)
		{
			this.source = x.source;
		}

		public override object Clone()
		{
			return new TrigAcqSourTimer(this);
		}
		#endregion
	}
	/// <summary>
	/// Source keyword "INT" followed by a terminal number given at construction. It has no
	/// parameterless constructor.
	/// </summary>
	[XmlRoot("TrigAcqSourInt", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class TrigAcqSourInt : TrigAcqSour
	{
		/// <summary>
		/// No range check is made here. The value is turned into text exactly as given.
		/// </summary>
		private int terminal;

		#region Constructors

		public TrigAcqSourInt(int terminal)
		{
			this.source = "INT";
			this.terminal = terminal;
		}

		protected TrigAcqSourInt(TrigAcqSourInt x) : base(x)
		{
			this.source = x.source;
			this.terminal = x.terminal;
		}

		public override object Clone()
		{
			return new TrigAcqSourInt(this);
		}

		/// <summary>
		/// Concatenates keyword and terminal, so terminal 1 yields "INT1" and terminal -1 yields
		/// "INT-1".
		/// </summary>
		protected override string Compose()
		{
			return base.Assemble(":ACQ:SOUR ", new VolatileCommandParameter(this.source + this.terminal));
		}
		#endregion
	}
	/// <summary>
	/// Source keyword "EXT" followed by a terminal number given at construction. Like
	/// TrigAcqSourInt, it has no parameterless constructor.
	/// </summary>
	[XmlRoot("TrigAcqSourDio", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class TrigAcqSourDio : TrigAcqSour
	{
		private int terminal;

		#region Constructors

		public TrigAcqSourDio(int terminal)
		{
			this.source = "EXT";
			this.terminal = terminal;
		}

		protected TrigAcqSourDio(TrigAcqSourDio x) : base(x)
		{
			this.source = x.source;
			this.terminal = x.terminal;
		}

		public override object Clone()
		{
			return new TrigAcqSourDio(this);
		}

		/// <summary>
		/// Terminal 3 gives the parameter "EXT3".
		/// </summary>
		protected override string Compose()
		{
			return base.Assemble(":ACQ:SOUR ", new VolatileCommandParameter(this.source + this.terminal));
		}
		#endregion
	}
	#endregion

	#region StatOperCondQ
	/// <summary>
	/// Status query command whose whole text comes from the fixed Mnemonic ":STAT:OPER:COND?". It
	/// has no channel and no fields of its own.
	/// </summary>
	[XmlRoot("StatOperCondQ", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class StatOperCondQ : PaddedAsciiCommand, ICommand
	{
		#region CombinedInterface

		#region Constructors

		// Copy constructor
		protected StatOperCondQ(StatOperCondQ x) : base(x) { }
		public StatOperCondQ() { }
		#endregion

		#region Contract Fullfillment

		/// <summary>
		/// Returns null to meet the ICommand contract, because the query targets no channel.
		/// </summary>
		[XmlIgnore]
		public Channel Channel { get { return null; } }
		#endregion

		public object Clone()
		{
			return new StatOperCondQ(this);
		}
		protected override string Mnemonic
		{
			get { return ":STAT:OPER:COND?"; }
		}
		#endregion
	}
	#endregion

	#region TrigTranTim

	/// <summary>
	/// Sets the transient trigger timer period, in seconds, for one channel's slot under
	/// ":TRIG&lt;slot&gt;".
	/// </summary>
	[XmlRoot("TrigTranTim", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class TrigTranTim : PaddedAsciiCommand, ICommand
	{
		/// <summary>
		/// Public bounds in seconds (10 µs and 100 000 s). Compose here sends the period as stored,
		/// so any check against these bounds is left to the caller.
		/// </summary>
		public const double PERIOD_MIN_B2910 = 10e-6;	// 10 us
		public const double PERIOD_MAX = 100e3;		    // 100 ks

		private Channel channel;						// Channel
		private double period;							// Period[s]

		#region CombinedInterface

		#region Constructors

		public TrigTranTim()
		{
			this.channel = Channel.Null;
			this.period = 0;
		}

		// Copy constructor
		protected TrigTranTim(TrigTranTim x) : base(x)
		{
			this.channel = x.channel;
			this.period = x.period;
		}

		#endregion

		#region Accessors

		[XmlIgnore]
		public Channel Channel
		{
			get { return this.channel; }
			set
			{
				if (value == null)
					throw new System.ArgumentNullException();
				this.channel = value;
			}
		}

		public int ChannelCode
		{
			get { return this.channel.Code; }
			set { this.channel = Channel.Decode(value); }
		}

		public double Period
		{
			get { return this.period; }
			set { this.period = value; }
		}

		public object Clone()
		{
			return new TrigTranTim(this);
		}

		protected override string Mnemonic
		{
			get { return ":TRIG" + this.Channel.SlotNumber; }
		}
		#endregion

		#region IAsciiCommand Members
		/// <summary>
		/// Unlike TrigAcqTim, this sends the period without clamping, so the default 0 goes out as
		/// 0.
		/// </summary>
		protected override string Compose()
		{
			return base.Assemble(":TRAN:TIM ", new VolatileCommandParameter(this.period));
		}
		#endregion

		#endregion
	}

	#endregion

	#region TrigAcqTim

	/// <summary>
	/// Sets the acquisition trigger timer period, in seconds, for one channel's slot. Periods below
	/// 10 µs are raised when the command is composed.
	/// </summary>
	[XmlRoot("TrigAcqTim", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class TrigAcqTim : PaddedAsciiCommand, ICommand
	{
		/// <summary>
		/// Lower limit in seconds used by Compose.
		/// </summary>
		private const double PERIOD_MIN = 10e-6;		// 10 us

		private Channel channel;						// Channel
		private double period;							// Period[s]

		#region CombinedInterface

		#region Constructors

		public TrigAcqTim()
		{
			this.channel = Channel.Null;
			this.period = 0;
		}

		// Copy constructor
		protected TrigAcqTim(TrigAcqTim x) : base(x)
		{
			this.channel = x.channel;
			this.period = x.period;
		}

		#endregion

		#region Accessors

		[XmlIgnore]
		public Channel Channel
		{
			get { return this.channel; }
			set
			{
				if (value == null)
					throw new System.ArgumentNullException();
				this.channel = value;
			}
		}

		public int ChannelCode
		{
			get { return this.channel.Code; }
			set { this.channel = Channel.Decode(value); }
		}

		public double Period
		{
			get { return this.period; }
			set { this.period = value; }
		}

		public object Clone()
		{
			return new TrigAcqTim(this);
		}

		protected override string Mnemonic
		{
			get { return ":TRIG" + this.Channel.SlotNumber; }
		}
		#endregion

		#region IAsciiCommand Members
		/// <summary>
		/// Clamps the period and writes the result back to the field, so composing also changes
		/// Period. The default 0 becomes 1e-5, and 5e-6 becomes 1e-5. NaN fails the less-than test
		/// and is sent unchanged.
		/// </summary>
		protected override string Compose()
		{
			if (this.period < PERIOD_MIN)
				this.period = PERIOD_MIN;
			return base.Assemble(":ACQ:TIM ", new VolatileCommandParameter(this.period));
		}
		#endregion

		#endregion
	}

	#endregion

	#region TrigTranDel

	/// <summary>
	/// Transient trigger delay, in seconds, for a channel's slot. The value is sent without range
	/// checking, and the default is 0.
	/// </summary>
	[XmlRoot("TrigTranDel", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class TrigTranDel : PaddedAsciiCommand, ICommand
	{
		private Channel channel;						// Channel
		private double delay;							// Delay[s]

		#region CombinedInterface

		#region Constructors

		public TrigTranDel()
		{
			this.channel = Channel.Null;
			this.delay = 0;
		}

		// Copy constructor
		protected TrigTranDel(TrigTranDel x) : base(x)
		{
			this.channel = x.channel;
			this.delay = x.delay;
		}

		#endregion

		#region Accessors

		[XmlIgnore]
		public Channel Channel
		{
			get { return this.channel; }
			set
			{
				if (value == null)
					throw new System.ArgumentNullException();
				this.channel = value;
			}
		}

		public int ChannelCode
		{
			get { return this.channel.Code; }
			set { this.channel = Channel.Decode(value); }
		}

		public double Delay
		{
			get { return this.delay; }
			set { this.delay = value; }
		}

		public object Clone()
		{
   			return new TrigTranDel(this);
		}

		protected override string Mnemonic
		{
			get { return ":TRIG" + this.Channel.SlotNumber; }
		}
		#endregion

		#region IAsciiCommand Members
		protected override string Compose()
		{
			return base.Assemble(":TRAN:DEL ", new VolatileCommandParameter(this.delay));
		}
		#endregion

		#endregion
	}

	#endregion

	#region TrigAcqDel

	/// <summary>
	/// Acquisition trigger delay, in seconds, for a channel's slot. It mirrors TrigTranDel but uses
	/// the ":ACQ:DEL " header.
	/// </summary>
	[XmlRoot("TrigAcqDel", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class TrigAcqDel : PaddedAsciiCommand, ICommand
	{
		private Channel channel;						// Channel
		private double delay;							// Delay[s]

		#region CombinedInterface

		#region Constructors

		public TrigAcqDel()
		{
			this.channel = Channel.Null;
			this.delay = 0;
		}

		// Copy constructor
		protected TrigAcqDel(TrigAcqDel x) : base(x)
		{
			this.channel = x.channel;
			this.delay = x.delay;
		}

		#endregion

		#region Accessors

		[XmlIgnore]
		public Channel Channel
		{
			get { return this.channel; }
			set
			{
				if (value == null)
					throw new System.ArgumentNullException();
				this.channel = value;
			}
		}

		public int ChannelCode
		{
			get { return this.channel.Code; }
			set { this.channel = Channel.Decode(value); }
		}

		public double Delay
		{
			get { return this.delay; }
			set { this.delay = value; }
		}

		public object Clone()
		{
			return new TrigAcqDel(this);
		}

		protected override string Mnemonic
		{
			get { return ":TRIG" + this.Channel.SlotNumber; }
		}
		#endregion

		#region IAsciiCommand Members
		protected override string Compose()
		{
			return base.Assemble(":ACQ:DEL ", new VolatileCommandParameter(this.delay));
		}
		#endregion

		#endregion
	}

	#endregion

	#region SourPulsWidt
	/// <summary>
	/// Pulse width, in seconds, for a channel's source subsystem. The value is sent as stored.
	/// </summary>
	[XmlRoot("SourPulsWidt", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class SourPulsWidt : PaddedAsciiCommand, ICommand
	{
		private Channel channel;						// Channel
		private double width;							// Width[s]

		#region CombinedInterface

		#region Constructors

		public SourPulsWidt()
		{
			this.channel = Channel.Null;
			this.width = 0;
		}

		// Copy constructor
		protected SourPulsWidt(SourPulsWidt x) : base(x)
		{
			this.channel = x.channel;
			this.width = x.width;
		}

		#endregion

		#region Accessors

		[XmlIgnore]
		public Channel Channel
		{
			get { return this.channel; }
			set
			{
				if (value == null)
					throw new System.ArgumentNullException();
				this.channel = value;
			}
		}

		public int ChannelCode
		{
			get { return this.channel.Code; }
			set { this.channel = Channel.Decode(value); }
		}

		public double Width
		{
			get { return this.width; }
			set { this.width = value; }
		}

		public object Clone()
		{
			return new SourPulsWidt(this);
		}

		/// <summary>
		/// Uses the ":SOUR" prefix instead of ":TRIG", so slot 3 gives ":SOUR3".
		/// </summary>
		protected override string Mnemonic
		{
			get { return ":SOUR" + this.Channel.SlotNumber; }
		}
		#endregion

		#region IAsciiCommand Members
		protected override string Compose()
		{
			return base.Assemble(":PULS:WIDT ", new VolatileCommandParameter(this.width));
		}
		#endregion

		#endregion
	}

	#endregion

	#region SourPulsDel
	/// <summary>
	/// Pulse delay, in seconds, under the channel's ":SOUR&lt;slot&gt;" prefix. The default is 0.
	/// </summary>
	[XmlRoot("SourPulsDel", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class SourPulsDel : PaddedAsciiCommand, ICommand
	{
		private Channel channel;						// Channel
		private double delay;							// Delay[s]

		#region CombinedInterface

		#region Constructors

		public SourPulsDel()
		{
			this.channel = Channel.Null;
			this.delay = 0;
		}

		// Copy constructor
		protected SourPulsDel(SourPulsDel x) : base(x)
		{
			this.channel = x.channel;
			this.delay = x.delay;
		}

		#endregion

		#region Accessors

		[XmlIgnore]
		public Channel Channel
		{
			get { return this.channel; }
			set
			{
				if (value == null)
					throw new System.ArgumentNullException();
				this.channel = value;
			}
		}

		public int ChannelCode
		{
			get { return this.channel.Code; }
			set { this.channel = Channel.Decode(value); }
		}

		public double Delay
		{
			get { return this.delay; }
			set { this.delay = value; }
		}

		public object Clone()
		{
			return new SourPulsDel(this);
		}

		protected override string Mnemonic
		{
			get { return ":SOUR" + this.Channel.SlotNumber; }
		}
		#endregion

		#region IAsciiCommand Members
		protected override string Compose()
		{
			return base.Assemble(":PULS:DEL ", new VolatileCommandParameter(this.delay));
		}
		#endregion

		#endregion
	}

	#endregion

	#region FormBord
	
	/// <summary>
	/// Abstract byte-order command under ":FORM". The base constructor sets "NORM", and
	/// FormBordSwap overwrites it with "SWAP". The byte order must match how the returned 8-byte
	/// reals are later decoded.
	/// </summary>
	[XmlRoot("FormBord", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public abstract class FormBord : PaddedAsciiCommand, ICommand
	{
		protected const string SWAPPED = "SWAP";
		protected const string NORMAL = "NORM";
		private static readonly ChannelCollection nullChannel = new ChannelCollection(Channel.Null);		// No channel is required

		/// <summary>
		/// Holds one of the SWAPPED or NORMAL keywords. Compose sends it as the ":BORD " parameter.
		/// </summary>
		protected string param;

		#region CombinedInterface

		#region Constructors

		public FormBord()
		{
			this.param = FormBord.NORMAL;
		}

		// Copy constructor
		protected FormBord(FormBord x) : base(x)
		{
			this.param = x.param;
		}

		public abstract object Clone();
		#endregion

		#region Contract Fullfillment

		[XmlIgnore]
		public Channel Channel
		{
			get { return null; }
		}
		#endregion

		#region Accessors

		protected override string Mnemonic
		{
			get { return ":FORM"; }
		}
		#endregion

		#region IAsciiCommand Members
		/// <summary>
		/// No channel prefix is involved. The mnemonic is always ":FORM".
		/// </summary>
		protected override string Compose()
		{
			return base.Assemble(":BORD ", new VolatileCommandParameter(this.param));
		}
		#endregion
		#endregion
	}

	/// <summary>
	/// Byte-order command whose parameter is "SWAP". Clone keeps that value through the copy
	/// constructor.
	/// </summary>
	[XmlRoot("FormBordSwap", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class FormBordSwap : FormBord
	{
		#region DerivedInterface

		#region Constructors

		public FormBordSwap()
		{
			this.param = SWAPPED;
		}

		// Copy constructor
		protected FormBordSwap(FormBordSwap x) : base(x)
		{
			this.param = x.param;
		}

		public override object Clone()
		{
			return new FormBordSwap(this);
		}
		#endregion

		#endregion

	}

	#endregion

	#region FormData

	/// <summary>
	/// Data format command with no settable state. Compose always requests 64-bit reals.
	/// </summary>
	[XmlRoot("FormData", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class FormData : PaddedAsciiCommand, ICommand
	{
		private static readonly ChannelCollection nullChannel = new ChannelCollection(Channel.Null);		// No channel is required

		#region CombinedInterface

		#region Constructors

		public FormData()
		{
		}

		// Copy constructor
		protected FormData(FormData x) : base(x)
		{
		}

		#endregion

		#region Contract Fullfillment

		[XmlIgnore]
		public Channel Channel
		{
			get { return null; }
		}
		#endregion

		public object Clone()
		{
			return new FormData(this);
		}

		#region Accessors

		protected override string Mnemonic
		{
			get { return ":FORM"; }
		}
		#endregion

		#region IAsciiCommand Members
		protected override string Compose()
		{
			// The fixed format matches DataFmtIEEE754.ByteLength of 8, the size each returned
			// value is cut into.
			return base.Assemble(":DATA ", new VolatileCommandParameter("REAL,64"));		// Fixed to REAL,64
		}
		#endregion
		#endregion

	}

	#endregion

	#region SensDataQ

	/// <summary>
	/// Query that reads sensed current data from a channel's ":SENS&lt;slot&gt;" subsystem. Count
	/// sets how many points are requested.
	/// </summary>
	[XmlRoot("SensData", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class SensDataQ : PaddedAsciiCommand, ICommand
	{
		private Channel channel;
		private int count;

		#region CombinedInterface

		#region Constructors

		public SensDataQ()
		{
			this.channel = Channel.Null;
			// Defaults to one point. Count is sent as given, with no bounds check.
			this.count = 1;
		}

		// Copy constructor
		protected SensDataQ(SensDataQ x) : base(x)
		{
			this.channel = x.channel;
			this.count = x.count;
		}

		#endregion

		#region Accessors

		[XmlIgnore]
		public Channel Channel
		{
			get { return this.channel; }
			set
			{
				if (value == null)
					throw new System.ArgumentNullException();
				this.channel = value;
			}
		}

		public int ChannelCode
		{
			get { return this.channel.Code; }
			set { this.channel = Channel.Decode(value); }
		}

		public int Count
		{
			get { return this.count; }
			set { this.count = value; }
		}

		public object Clone()
		{
			return new SensDataQ(this);
		}

		protected override string Mnemonic
		{
			get { return ":SENS" + this.Channel.SlotNumber; }
		}
		#endregion

		#region IAsciiCommand Members

		/// <summary>
		/// Sends two parameters, the fixed "CURR" element and the count. With count 10 the
		/// parameters are "CURR" and 10.
		/// </summary>
		protected override string Compose()
		{
			return base.Assemble(":DATA? ",
				new VolatileCommandParameter("CURR"),
				new VolatileCommandParameter(count));
		}
		#endregion

		#endregion
	}

	#endregion

	#region FormElemSens

	/// <summary>
	/// Selects the voltage, current and time elements under ":FORM". The element list is fixed in
	/// Compose.
	/// </summary>
	[XmlRoot("FormElemSens", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class FormElemSens : PaddedAsciiCommand, ICommand
	{
		private static readonly ChannelCollection nullChannel = new ChannelCollection(Channel.Null);		// No channel is required

		#region CombinedInterface

		#region Constructors

		public FormElemSens()
		{
		}

		// Copy constructor
		protected FormElemSens(FormElemSens x) : base(x)
		{
		}

		#endregion

		#region Contract Fullfillment

		[XmlIgnore]
		public Channel Channel
		{
			get { return null; }
		}
		#endregion

		public object Clone()
		{
			return new FormElemSens(this);
		}

		#region Accessors

		protected override string Mnemonic
		{
			get { return ":FORM"; }
		}
		#endregion

		#region IAsciiCommand Members

		protected override string Compose()
		{
			return base.Assemble(":ELEM:SENS ",
				new VolatileCommandParameter("VOLT,CURR,TIME"));
		}
		#endregion

		#endregion
	}

	#endregion

	#region OutpOnAuto

	/// <summary>
	/// Abstract auto-on output command that targets a collection of channels instead of one.
	/// Subclasses fix state as on (true) or off (false).
	/// </summary>
	[XmlRoot("OutpOnAuto", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public abstract class OutpOnAuto : PaddedAsciiCommand, ICommand
	{
		private ChannelCollection channels;
		protected bool state;

		#region CombinedInterface

		#region Constructors

		/// <summary>
		/// 各種プロパティを初期化して本クラスのオブジェクトを作成します。
		/// </summary>
		public OutpOnAuto()
		{
			this.channels = new ChannelCollection();
			this.state = false;
		}

		/// <summary>
		/// コンストラクタです。引数で指定されたチャネルに対して動作する本クラスのインスタンスを作成します。
		/// </summary>
		/// <param name="channels">新しいインスタンスが対象とするチャネル群。</param>
		public OutpOnAuto(params Channel[] channels)
		{
			this.channels = new ChannelCollection(channels);
			this.state = false;
		}

		/// <summary>
		/// 引数で指定したオブジェクトの内容で各プロパティを初期化して本クラスのオブジェクトを作成します。
		/// </summary>
		/// <param name="x">内容を複製する本クラスのオブジェクト。</param>
		// Copy constructor
		protected OutpOnAuto(OutpOnAuto x)
			: base(x)
		{
			// Builds a new ChannelCollection from the source's array, so adding or removing
			// channels on the clone leaves the original's collection as it was.
			this.channels = new ChannelCollection(x.channels.ToArray());
			this.state = x.state;
		}

		/// <summary>
		/// 本クラスのあらゆる派生クラスのオブジェクトを複製して返します。
		/// </summary>
		/// <p>このメソッドを呼び出すと、当クラスの複製処理を行うコンストラクタが呼ばれ、そのコンストラクタ内で各派生クラスのオブジェクトが「複製」されます。</p>
		/// <returns>この本クラスの派生クラスのオブジェクトの複製。</returns>
		public abstract object Clone();

		#endregion

		#region Accessors

		/// <summary>
		/// Public read-write form that XmlSerializer can persist in place of Channels, which is
		/// marked XmlIgnore. Setting it replaces the whole collection.
		/// </summary>
		public ChannelCollectionCore ChannelCollectionCore
		{
			get { return this.channels.ToCore(); }
			set { this.channels = new ChannelCollection(value); }
		}

		[XmlIgnore]
		public Channel Channel // Required due to ICommand contract. Never actually used internally, since we're dealing with collections here.
		{
			get { return null; }
		}

		[XmlIgnore]
		public ChannelCollection Channels
		{
			get { return this.channels; }
			set
			{
				// Null is turned into an empty collection, so Compose can always iterate the
				// field.
				this.channels = ((value == null) ? new ChannelCollection() : value);
			}
		}

		protected override string Mnemonic
		{
			get { return ":OUTP"; }
		}
		#endregion

		#region IAsciiCommand Members
		/// <summary>
		/// Assembles one ":ON:AUTO " fragment per channel, each prefixed with its slot number, and
		/// joins them with semicolons. Slots 1 and 2 with state true give Assemble("1:ON:AUTO ",
		/// "1") + ";" + Assemble("2:ON:AUTO ", "1"). An empty collection returns "".
		/// </summary>
		protected override string Compose()
		{
			string text = "";
			// The separator is added only once text is non-empty, which keeps a leading semicolon
			// off the first fragment.
			foreach (Channel item in this.channels)
				text += ((text.Length > 0) ? ";" : "") + base.Assemble(item.SlotNumber + ":ON:AUTO ",
				new VolatileCommandParameter((this.state) ? "1" : "0"));
			return text;
		}
		#endregion
		#endregion

	}

	/// <summary>
	/// Sets state to true after the base constructor has set it to false. The copy constructor
	/// keeps the state copied by the base.
	/// </summary>
	[XmlRoot("OutpOnAutoOn", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class OutpOnAutoOn : OutpOnAuto
	{
		public OutpOnAutoOn()
		{
			this.state = true;
		}

		public OutpOnAutoOn(params Channel[] channels) : base(channels)
		{
			this.state = true;
		}

		// Copy constructor
		protected OutpOnAutoOn(OutpOnAutoOn x) : base(x) { }

		public override object Clone()
		{
			return new OutpOnAutoOn(this);
		}
	}

	/// <summary>
	/// Explicitly keeps state false for both constructors, so Compose sends "0" for every channel.
	/// </summary>
	[XmlRoot("OutpOnAutoOff", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class OutpOnAutoOff : OutpOnAuto
	{
		public OutpOnAutoOff()
		{
			this.state = false;
		}

		public OutpOnAutoOff(params Channel[] channels) : base(channels)
		{
			this.state = false;
		}

		// Copy constructor
		protected OutpOnAutoOff(OutpOnAutoOff x) : base(x) { }

		public override object Clone()
		{
			return new OutpOnAutoOff(this);
		}
	}

	#endregion

	#region DataFmtIEEE754

	/// <summary>
	/// Wraps a byte array holding one IEEE 754 double as returned in the 64-bit real format. A
	/// default-constructed value holds a null array.
	/// </summary>
	[XmlRoot("DataFmtIEEE754", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public struct DataFmtIEEE754
	{
		public const int ByteLength = 8;
		private byte[] bytes;

		public DataFmtIEEE754(byte[] bytes)
		{
			this.bytes = bytes;
		}

		/// <summary>
		/// Decodes the first 8 bytes in the running machine's byte order, as
		/// BitConverter.IsLittleEndian reports. It throws ArgumentNullException for a null array
		/// and ArgumentException when fewer than 8 bytes are present.
		/// </summary>
		public double ToDouble()
		{
			return System.BitConverter.ToDouble(this.bytes, 0);
		}
	}

	/// <summary>
	/// Typed wrapper over CollectionBase for decoded values. Each element is boxed when stored and
	/// unboxed when read.
	/// </summary>
	public class DataFmtIEEE754Collection : System.Collections.CollectionBase
	{
		public DataFmtIEEE754 this[int index]
		{
			// Reads and writes InnerList directly, so the setter skips CollectionBase's OnSet and
			// OnValidate hooks, which the List-based members below do raise.
			get { return ((DataFmtIEEE754)base.InnerList[index]); }
			set { base.InnerList[index] = value; }
		}

		public int Add(DataFmtIEEE754 value)
		{
			return (base.List.Add(value));
		}

		public void Insert(int index, DataFmtIEEE754 value)
		{
			base.List.Insert(index, value);
		}

		public void Remove(DataFmtIEEE754 value)
		{
			base.List.Remove(value);
		}

		/// <summary>
		/// Remove and Contains rely on default struct equality. With a reference-type field, that
		/// compares array references, so two values wrapping different arrays with identical bytes
		/// are not equal.
		/// </summary>
		public bool Contains(DataFmtIEEE754 value)
		{
			return (base.List.Contains(value));
		}

		/// <summary>
		/// Copies the boxed items into a new typed array. Later changes to the collection do not
		/// affect the returned array.
		/// </summary>
		public DataFmtIEEE754[] ToArray()
		{
			return (DataFmtIEEE754[])this.InnerList.ToArray(typeof(DataFmtIEEE754));
		}
	}

	#endregion
}
