using System;
using System.Collections;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.InterOpModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
	#region Abstract classes

	//-----------------------------------------------------------------
	// AdcType class
	//-----------------------------------------------------------------
	[ XmlRoot( "AdcType" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public abstract class AdcType : MbrIntegralAsciiCommandParameter , IAdcType
	{
		/// <summary>Constant value which is written as "HS ADC".</summary>
		public static readonly AdcType	HsAdc ;

		/// <summary>Instance of <see cref="AdcTypeSet"/> class, which contains all instances of <see cref="AdcType"/> class.</summary>
		public static readonly AdcTypeSet Set	;
		public abstract string	Name
		{
			get ; 
		}
		public abstract int		FullCount
		{ 
			get ; 
		}

		static AdcType()
		{
			AdcType[]	set	= new AdcType[] {
													new HsAdcType()
												} ;

			HsAdc	= set[0] ;
			Set		= new AdcTypeSet( set ) ;
		}
		public static AdcType	FindInSet( string value )
		{
			for ( int i = 0 ; i < Set.Count ; i ++ )
				if ( Set[i].ToString() == value )
					return Set[i] ;
			return null ;
		}

		///<param name="code">An integer value corresponding to this class instance.</param>
		public static AdcType Decode( int code )
		{
			foreach ( AdcType	type in Set )
				if ( type.Code == code )
					return type ;
			throw new ArgumentException() ;
		}
		public string	Description
		{
			get
			{
				return string.Empty ;
			}
		}
		public string	Tag
		{
			get
			{
				return null ;
			}
		}
		///<summary>Create a copy of this instance.</summary>
		public object Clone()
		{
			return this ;
		}

		public override string ToString()
		{
			return this.Name ;
		}
	}
	
	//-----------------------------------------------------------------
	// HsAdcType class			- ParameterAnalyzer.B1500 ver6.1.0
	//-----------------------------------------------------------------
	[ XmlRoot( "HsAdcType" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class HsAdcType : AdcType
	{
		public override string	Name
		{
			get
			{
				return "HS ADC" ;
			}
		}
		public override int		FullCount
		{ 
			get
			{
				return 100000 ;
			}
		}

		protected override int Value
		{
			get
			{
				return 1 ;
			}
		}
	}

	//-----------------------------------------------------------------
	// AdcTypeSet class									- ParameterAnalyzer.B1500 ver6.1.0
	//-----------------------------------------------------------------
	/// <summary>Strict class type for <see cref="AdcType"/> data aggregation.</summary>
	public class AdcTypeSet : MbrDescriptorSet , IAdcTypeSet
	{
		/// <summary>Create an instance of <c>AdcTypeSet</c>.</summary>
		public AdcTypeSet( params AdcType[] types ) : base( types )
		{
		}

		IAdcType IAdcTypeSet.this[int index]
		{
			get
			{
				return this[index] ;
			}
		}
		/// <summary>Index operator.</summary>
		public AdcType this[int index]
		{
			get
			{
				return (AdcType) base[index] ;
			}
		}
	}

	/// <summary>ABC for MM channels.</summary>
	[ XmlRoot( "Channel" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public abstract class Channel : MbrIntegralAsciiCommandParameter , IChannel , IEquatable<Channel>
	{
		///<summary>Null channel, which means no input channel exists, or output destination is not available.</summary>
		public static readonly Channel	Null = new NullChannel() ;
		///<summary>Constant value which is written by the number.</summary>
		public static readonly SmuChannel	Ch1 ;
		///<summary>Constant value which is written by the number.</summary>
		public static readonly SmuChannel	Ch2 ;

		/// <summary>Array object, which contains all instances of this class.</summary>
		private	static readonly	Channel[]	enumeration	;


		//-------------------------------------------------------------
		// Static constructor
		//-------------------------------------------------------------
		static Channel()
		{
			enumeration	= new Channel[] {
			                             	new Channel1(),
			                             	new Channel2()
			                             } ;

			Ch1	= (SmuChannel) enumeration[0] ;
			Ch2	= (SmuChannel) enumeration[1] ;
		}

		//-------------------------------------------------------------
		// Static public method
		//-------------------------------------------------------------
		/// <summary>Gets length of the enumeration.</summary>
		public static int	EnumerationLength
		{
			get
			{
				return enumeration.Length ;
			}
		}
		///<summary>Gets array of all the instances of <see cref="Channel"/> class.</summary>
		public static Channel[]	Enumerate()
		{
			return (Channel[]) enumeration.Clone() ;
		}

		/// <summary>Gets a <see cref="Channel"/> instance corresponding to the specified integer value.</summary>
		/// <exception cref="ArgumentException"/>
		public static Channel Decode( int code )
		{
			foreach ( Channel	ch in enumeration )
				if ( ch.Code == code )
					return ch ;
			foreach ( ModuleSlot slot in ModuleSlot.Enumerate() )
				foreach ( Channel ch in FromSlot( slot ) )
					if ( ch.Code == code )
						return ch ;
			foreach ( ModuleSlot slot in ModuleSlot.NullEnumerate() )
				foreach ( Channel ch in FromSlot( slot ) )
					if ( ch.Code == code )
						return ch ;
			if ( Null.Code == code )
				return Null ;
			throw new ArgumentException() ;
		}
		///<summary>Downcast a <see cref="Channel"/> instance to <see cref="IForcableChannel"/>.</summary>
		/// <exception cref="ArgumentException"/>
		public static Channel AssertForceChannel( Channel value )
		{
			if ( value is IForcableChannel )
				return value ;
			throw new ArgumentException() ;
		}
		///<summary>Downcast a <see cref="Channel"/> instance to <see cref="IMeasurableChannel"/>.</summary>
		/// <exception cref="ArgumentException"/>
		public static Channel AssertMeasurableChannel( Channel value )
		{
			if ( value is IMeasurableChannel )
				return value ;
			throw new ArgumentException() ;
		}
		///<summary>Downcast a <see cref="Channel"/> instance to <see cref="SmuChannel"/>.</summary>
		/// <exception cref="ArgumentException"/>
		public static Channel AssertSmuChannel( Channel value )
		{
			if ( value is SmuChannel )
				return value ;
			throw new ArgumentException() ;
		}

		/// <summary>Gets all the channels associated with the specified <see cref="ModuleSlot"/> instance.</summary>
		/// <exception cref="ArgumentException"/>
		public static Channel[]	FromSlot( ModuleSlot slot )
		{
			ArrayList	values = new ArrayList() ;

			foreach ( Channel ch in enumeration )
				if ( ch.GetSlot().Number == slot.Number )
					values.Add( ch ) ;
				else if ( slot is SlotWithFrame && ch.GetSlot().Number == slot.Number % 100 )
					values.Add( new ChannelWithFrame( slot.Number / 100 , ch.Value , slot ) ) ;
			if ( slot.Equals( ModuleSlot.Null ) || slot is NonSlot1 || slot is NonSlot2 )
				values.Add( Null ) ;

			if ( values.Count != 0 )
				return (Channel[]) values.ToArray( typeof ( Channel ) ) ;
			throw new ArgumentException() ;
		}
		/// <summary>A variant method of <see cref="FromSlot(ModuleSlot)">FromSlot</see> method for generating channels related the frame.</summary>
		/// <exception cref="ArgumentException"/>
		public static Channel[]	FromSlot( int frameIndex , ModuleSlot slot )
		{
			ArrayList	values = new ArrayList() ;

			foreach ( Channel ch in enumeration )
				if ( ch.GetSlot().Number == slot.Number )
				{
					SlotWithFrame	swf = new SlotWithFrame( frameIndex , slot.Number ) ;
					ChannelWithFrame	cwf = new ChannelWithFrame( frameIndex , ch.Value , swf ) ;
					values.Add( cwf ) ;
					ModuleSlot.AddEnumeration( swf ) ;
				}
			if ( slot.Equals( ModuleSlot.Null ) )
				values.Add( Null ) ;

			if ( values.Count != 0 )
				return (Channel[]) values.ToArray( typeof ( Channel ) ) ;
			throw new ArgumentException() ;
		}

		///<summary>Gets the number of the slot and the channel; [slot number][channel index].</summary>
		public int		Number
		{
			get
			{
				return this.Value ;
			}
		}
		///<summary>Gets the number without frame index; [slot number][channel index].</summary>
		public int		SlotNumber
		{
			get
			{
				return this.Value % 100 ;
			}
		}
		///<summary>Gets the frame index; 000 fixed.</summary>
		public int		FrameIndex
		{
			get
			{
				return this.Value / 100 ;
			}
		}
		///<summary>Gets the <see cref="ModuleSlot"/> instance just containing this channel.</summary>
		public ModuleSlot	Slot
		{
			get
			{
				return this.GetSlot() ;
			}
		}
		///<summary>Gets hash code of this class instance.</summary>
		public override int GetHashCode()
		{
			return base.GetHashCode() ^ this.Slot.GetHashCode() ;
		}

		bool IEquatable<Channel>.Equals( Channel other )
		{
			if ( other == null )
				return false ;
			return Value == other.Value && Slot.Number == other.Slot.Number ;
		}

		//-------------------------------------------------------------
		//
		// Protected method that must be overridden in derived classes
		//
		//-------------------------------------------------------------
		/// <summary>Get the <see cref="ModuleSlot"/> instance just containing this channel.</summary>
		/// <remarks>This method must be overridden in derived non-abstract classes.</remarks>
		protected abstract ModuleSlot	GetSlot() ;
	}

	//-----------------------------------------------------------------
	// SmuChannel class
	//-----------------------------------------------------------------
	/// <summary>ABC for SMU channels.</summary>
	[ XmlRoot( "SmuChannel" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public abstract class SmuChannel : Channel, IForcableChannel, IMeasurableChannel
	{
	}

	//-----------------------------------------------------------------
	// NullChannel class
	//-----------------------------------------------------------------
	/// <summary>A channel for <see cref="ModuleSlot.Null"/> slot.</summary>
	[ XmlRoot( "NullChannel" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class NullChannel : Channel
	{
		protected override int Value
		{
			get
			{
				return -1 ;
			}
		}
		protected override ModuleSlot GetSlot()
		{
			return ModuleSlot.Null ;
		}
	}

	//-----------------------------------------------------------------
	// Channel1 class
	//-----------------------------------------------------------------
	[ XmlRoot( "Channel1" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class Channel1 : SmuChannel
	{
		protected override int Value
		{
			get
			{
				return 1 ;
			}
		}
		protected override ModuleSlot GetSlot()
		{
			return ModuleSlot.Slot1 ;
		}
	}

	//-----------------------------------------------------------------
	// Channel2 class
	//-----------------------------------------------------------------
	[ XmlRoot( "Channel2" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class Channel2 : SmuChannel
	{
		protected override int Value
		{
			get
			{
				return 2 ;
			}
		}
		protected override ModuleSlot GetSlot()
		{
			return ModuleSlot.Slot2 ;
		}
	}
	
	//-----------------------------------------------------------------
	// ChannelWithFrame class					- StatisticalCalc.B1500
	//-----------------------------------------------------------------
	/// <summary> Channel class that is used for Remote frame</summary>
	[ XmlRoot( "ChannelWithFrame" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class ChannelWithFrame : SmuChannel
	{
		/// <summary>
		/// A number indicating the frame in which the channel works.
		/// </summary>
		public int	FrameID;
		/// <summary>
		/// A number indicating the channel in the module.
		/// </summary>
		public int	ChannelID;
		private	ModuleSlot	slot;
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="frame">Frame ID</param>
		/// <param name="channel">Channel ID</param>
		/// <param name="slot">A ModuleSlot object that indicates the slot in which the channel physically works.</param>
		public ChannelWithFrame( int frame , int channel , ModuleSlot slot )
		{
			FrameID	= frame ;
			ChannelID	= channel ;
			this.slot	= slot ;
		}
		protected override int Value
		{
			get
			{
				return this.FrameID * 100 + this.ChannelID ;
			}
		}
		/// <summary> A associated ModuleSlot object. </summary>
		///	<returns>ModuleSlot</returns>
		protected override ModuleSlot GetSlot()
		{
			return this.slot ;
		}
	}
	/// <summary>Strict class type for <see cref="Channel"/> data aggregation.</summary>
	public class ChannelCollectionBase : AutoMarshalByRefObject, ICollection
	{
		private ChannelCollectionCore core;

		protected ChannelCollectionBase( ChannelCollectionCore core )
		{
			this.core	= (ChannelCollectionCore) core.Clone() ;
		}
		/// <summary>Gets the number of elements.</summary>
		public int		Count
		{
			get
			{
				return core.Count ;
			}
		}
		/// <summary>not used</summary>
		public bool		IsSynchronized
		{
			get
			{
				return core.IsSynchronized ;
			}
		}
		/// <summary>not used</summary>
		public object	SyncRoot
		{
			get
			{
				return core.SyncRoot ;
			}
		}
		/// <summary>Index operator.</summary>
		public Channel this[int index]
		{
			get
			{
				return core[index] ;
			}
		}
		public ChannelCollectionCore ToCore()
		{
			return (ChannelCollectionCore) core.Clone() ;
		}

		/// <summary>Enumerate the elements that belong to this group.</summary>
		public IEnumerator GetEnumerator()
		{
			return core.GetEnumerator() ;
		}
		/// <summary>Copy elements to the specified <see cref="Array">System.Array</see>.</summary>
		public void	CopyTo( Array array , int index )
		{
			core.CopyTo( array , index ) ;
		}
		/// <summary>Gets the value that indicats position of the specified instance.</summary>
		/// <param name="ch">A required <see cref="Channel"/> that is searched for a position in this group.</param>
		/// <returns>Return a position of <paramref name="ch"/>, or -1 if not found.</returns>
		public int IndexOf( Channel ch )
		{
			return core.IndexOf( ch ) ;
		}
		/// <summary>Exports items contained in this group as an array of <see cref="Channel"/>.</summary>
		public Channel[]	ToArray()
		{
			return core.ToArray() ;
		}
	}
	/// <summary>Strict class type for <see cref="Channel"/> data aggregation.</summary>
	public class ChannelCollection : ChannelCollectionBase
	{
		public ChannelCollection() : this( new ChannelCollectionCore() )
		{
		}
		/// <summary>Construct this group from the specified <see cref="Channel"/> instances.</summary>
		/// <remarks>In the constructor a users of this class can specify channels as respective arguments, i.e.</remarks>
		/// <example><c>new ChannelCollection( Channel.Ch1 , Channel.Ch2 , null ) ;</c></example>
		/// <exception cref="ArgumentException">The channel is duplicated.</exception>
		public ChannelCollection( params Channel[] chs ) : this( new ChannelCollectionCore( chs ) )
		{
		}
		public ChannelCollection( ChannelCollectionCore core ) : base( AssertValidity( core ) )
		{
		}
		private static ChannelCollectionCore AssertValidity( ChannelCollectionCore core )
		{
			if ( core == null )
				throw new ArgumentNullException() ;
			return AssertNoDuplication( AssertAmountValidity( core ) ) ;
		}
		private static ChannelCollectionCore AssertAmountValidity( ChannelCollectionCore core )
		{
			return core ;
		}
		/// <summary>To check if any <see cref="Channel"/> is duplicated.</summary>
		/// <exception cref="ArgumentException"/>
		private	static ChannelCollectionCore AssertNoDuplication( ChannelCollectionCore core )
		{
			for ( int first = 0 ; first < core.Count ; first ++ )
				if ( core.IndexOf( core[first] , first + 1 ) >= 0 )
					throw new ArgumentException() ;

			return core ;
		}
	}
	/// <summary>Semantic class type for <see cref="Channel"/> data aggregation.</summary>
	[ XmlRoot( "ChannelCollectionCore" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class ChannelCollectionCore : ICloneable
	{
		private ArrayList	channels ;
		/// <summary>Construct an empty group.</summary>
		public ChannelCollectionCore() : this( new Channel[0] )
		{
		}
		/// <summary>Construct this group from the specified <see cref="Channel"/> instances.</summary>
		/// <remarks>In the constructor a users of this class can specify channels as respective arguments, i.e.</remarks>
		/// <example><c>new ChannelCollection( Channel.Ch1 , Channel.Ch2 , null ) ;</c></example>
		/// <exception cref="ArgumentException">One of the items is null.</exception>
		public ChannelCollectionCore( params Channel[] chs )
		{
			channels = new ArrayList( chs==null? new Channel[0] : AssertNoNullItem( chs ) ) ;
		}
		protected ChannelCollectionCore( ChannelCollectionCore x )
		{
			channels = (ArrayList) x.channels.Clone() ;
		}
		/// <summary>Gets or sets the codes of the channels.</summary>
		public int[]	ChannelCodes
		{
			get
			{
				int[]	codes = new int[ channels.Count ] ;
				for ( int i = 0 ; i < codes.Length ; i ++ )
					codes[i] = ((Channel) channels[i]).Code ;
				return codes ;
			}
			set
			{
				if ( value == null )
					throw new ArgumentNullException() ;
				Channel[]	chs = new Channel[ value.Length ] ;
				for ( int i = 0 ; i < chs.Length ; i ++ )
					chs[i] = Channel.Decode( value[i] ) ;
				channels.Clear() ;
				channels.AddRange( chs ) ;
			}
		}
		/// <summary>Gets the number of elements.</summary>
		public int		Count
		{
			get
			{
				return channels.Count ;
			}
		}
		/// <summary>not used</summary>
		public bool		IsSynchronized
		{
			get
			{
				return channels.IsSynchronized ;
			}
		}
		/// <summary>not used</summary>
		[ XmlIgnore ]
		public object	SyncRoot
		{
			get
			{
				return channels.SyncRoot ;
			}
		}
		/// <summary>Index operator.</summary>
		public Channel this[int index]
		{
			get
			{
				return (Channel) channels[index] ;
			}
		}
		public object Clone()
		{
			return new ChannelCollectionCore( this ) ;
		}

		/// <summary>Enumerate the elements that belong to this group.</summary>
		public IEnumerator GetEnumerator()
		{
			return channels.GetEnumerator() ;
		}
		/// <summary>Copy elements to the specified <see cref="Array">System.Array</see>.</summary>
		public void	CopyTo( Array array , int index )
		{
			channels.CopyTo( array , index ) ;
		}
		/// <summary>Gets the value that indicats position of the specified instance.</summary>
		/// <param name="ch">A required <see cref="Channel"/> that is searched for a position in this group.</param>
		/// <returns>Return a position of <paramref name="ch"/>, or -1 if not found.</returns>
		public int IndexOf( Channel ch )
		{
			return channels.IndexOf( ch ) ;
		}
		/// <summary>Gets the value that indicats position of the specified instance starting from the specified position.</summary>
		/// <param name="ch">A required <see cref="Channel"/> that is searched for a position in this group.</param>
		/// <param name="first">A position to start the scan in this group.</param>
		/// <returns>Return a position of a required channel, or -1 if not found.</returns>
		public int IndexOf( Channel ch , int first )
		{
			return channels.IndexOf( ch , first ) ;
		}
		/// <summary>Exports items contained in this group as an array of <see cref="Channel"/>.</summary>
		public Channel[]	ToArray()
		{
			return (Channel[]) channels.ToArray( typeof( Channel ) ) ;
		}
		///<exception cref="ArgumentException"/>
		protected static Channel	AssertNotNull( Channel ch )
		{
			if ( ch == null )
				throw new ArgumentException() ;
			return ch ;
		}
	
		/// <exception cref="ArgumentException"/>
		protected static Channel[]	AssertNoNullItem( Channel[] chs )
		{
			foreach ( Channel ch in chs )
				AssertNotNull( ch ) ;
			return chs ;
		}
	}
	#endregion			// Abstract classes

	#region MP classes


	//-----------------------------------------------------------------
	//	Cls
	//-----------------------------------------------------------------
	[ XmlRoot( "Cls" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class Cls : Cls488_2
	{
		public Cls() : base() { }
		protected Cls( Cls x ) : base( x ) { }

		public new object	Clone()
		{
			return new Cls( this ) ;
		}
	}

	//-----------------------------------------------------------------
	//	ArmAcqCoun			- 外部トリガによる取り込み行数の設定
	//-----------------------------------------------------------------
	[ XmlRoot( "ArmAcqCoun" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class ArmAcqCoun : PaddedAsciiCommand , ICommand
	{
		private Channel channel ;
		private int count ;

		public ArmAcqCoun() : base()
		{
			channel = Channel.Null ;
			count = 1 ;
		}
		protected ArmAcqCoun( ArmAcqCoun x ) : base( x )
		{
			channel = x.channel ;
			count = x.count ;
		}
		[XmlIgnore]
		public Channel Channel
		{
			set
			{
				if ( value == null)
					throw new ArgumentNullException() ;
				channel = value ;
			}
			get
			{
				return channel ;
			}
		}
		public int ChannelCode
		{
			get
			{
				return channel.Code ;
			}
			set
			{
				channel = Channel.Decode( value ) ;
			}
		}
		public int Count
		{
			set
			{
				count = value ;
			}
			get
			{
				return count ;
			}
		}
		public new object Clone()
		{
			return new ArmAcqCoun( this ) ;
		}

		protected override string Mnemonic
		{
			get
			{
				return ":ARM" + Channel.SlotNumber ;
			}
		}
		protected override string Compose()
		{
			string	head = ":ACQ:COUN " ;
			IAsciiCommandParameter[]	parameters = new IAsciiCommandParameter[] {
													new VolatileCommandParameter( this.count )
												} ;
			return base.Assemble( head , parameters ) ;
		}
	}

	//-----------------------------------------------------------------
	//	ArmTranCoun			- 外部トリガによる取り込み行数の設定
	//-----------------------------------------------------------------
	[ XmlRoot( "ArmTranCoun" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class ArmTranCoun : PaddedAsciiCommand , ICommand
	{
		private Channel channel ;
		private int count ;

		public ArmTranCoun() : base()
		{
			channel = Channel.Null ;
			count = 1 ;
		}
		protected ArmTranCoun( ArmTranCoun x ) : base( x )
		{
			channel = x.channel ;
			count = x.count ;
		}
		[XmlIgnore]
		public Channel Channel
		{
			set
			{
				if ( value == null)
					throw new ArgumentNullException() ;
				channel = value ;
			}
			get
			{
				return channel ;
			}
		}
		public int ChannelCode
		{
			get
			{
				return channel.Code ;
			}
			set
			{
				channel = Channel.Decode( value ) ;
			}
		}
		public int Count
		{
			set
			{
				count = value ;
			}
			get
			{
				return count ;
			}
		}
		public new object Clone()
		{
			return new ArmTranCoun( this ) ;
		}

		protected override string Mnemonic
		{
			get
			{
				return ":ARM" + Channel.SlotNumber ;
			}
		}
		protected override string Compose()
		{
			string	head = ":TRAN:COUN " ;
			IAsciiCommandParameter[]	parameters = new IAsciiCommandParameter[] {
													new VolatileCommandParameter( this.count )
												} ;
			return base.Assemble( head , parameters ) ;
		}
	}

	//-----------------------------------------------------------------
	//	Abor			- ARMイベントキャンセル（全チャンネルのイベント検出待ちをキャンセル）
	//-----------------------------------------------------------------
	[ XmlRoot( "Abor" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class Abor : PaddedAsciiCommand , ICommand
	{
		private static readonly ChannelCollection	nullChannel ;

		static Abor()
		{
			nullChannel = new ChannelCollection( Channel.Null ) ;
		}

		private ChannelCollection	channels ;

		public Abor() : base()
		{
			channels = new ChannelCollection( Channel.Enumerate() ) ;
		}
		public Abor( ChannelCollection channels ) : base()
		{
			this.channels = channels ;
		}
		protected Abor( Abor x ) : base( x )
		{
			channels = new ChannelCollection( x.channels.ToArray() ) ;
		}
		[XmlIgnore]
		public Channel Channel
		{
			get
			{
				return null ;
			}
		}
		[XmlIgnore]
		public ChannelCollection Channels
		{
			get
			{
				return channels ;
			}
		}
		public new object Clone()
		{
			return new Abor( this ) ;
		}

		protected override string Mnemonic
		{
			get
			{
				return ":ABOR" ;
			}
		}
		protected override string Compose()
		{
			string	channelCodes = "" ;
			foreach (Channel item in channels)
			{
				if (channelCodes.Length > 0)
					channelCodes += "," ;
				channelCodes += item.SlotNumber ;
			}
			string	head = " " ;
			IAsciiCommandParameter[]	parameters = new IAsciiCommandParameter[] {
													new VolatileCommandParameter("(@" + channelCodes + ")")
												} ;
			return base.Assemble( head , parameters ) ;
		}
	}


	//-----------------------------------------------------------------
	//	ArmAcqDel			- 外部トリガ信号検出後の待ち時間設定
	//-----------------------------------------------------------------
	[ XmlRoot( "ArmAcqDel" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class ArmAcqDel : PaddedAsciiCommand , ICommand
	{
		private Channel channel ;
		private double delay ;

		public ArmAcqDel() : base()
		{
			channel = Channel.Null ;
			delay = 0.0 ;
		}
		protected ArmAcqDel( ArmAcqDel x ) : base( x )
		{
			channel = x.channel ;
			delay = x.delay ;
		}
		[XmlIgnore]
		public Channel Channel
		{
			set
			{
				if ( value == null)
					throw new ArgumentNullException() ;
				channel = value ;
			}
			get
			{
				return channel ;
			}
		}
		public int ChannelCode
		{
			get
			{
				return channel.Code ;
			}
			set
			{
				channel = Channel.Decode( value ) ;
			}
		}
		public double Delay
		{
			set
			{
				delay = value ;
			}
			get
			{
				return delay ;
			}
		}
		public new object Clone()
		{
			return new ArmAcqDel( this ) ;
		}

		protected override string Mnemonic
		{
			get
			{
				return ":ARM" + Channel.SlotNumber ;
			}
		}
		protected override string Compose()
		{
			string	head = ":ACQ:DEL " ;
			IAsciiCommandParameter[]	parameters = new IAsciiCommandParameter[] {
													new VolatileCommandParameter( this.delay )
												} ;
			return base.Assemble( head , parameters ) ;
		}
	}

	//-----------------------------------------------------------------
	//	ArmTranDel			- 外部トリガ信号検出後の待ち時間設定
	//-----------------------------------------------------------------
	[ XmlRoot( "ArmTranDel" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class ArmTranDel : PaddedAsciiCommand , ICommand
	{
		private Channel channel ;
		private double delay ;

		public ArmTranDel() : base()
		{
			channel = Channel.Null ;
			delay = 0.0 ;
		}
		protected ArmTranDel( ArmTranDel x ) : base( x )
		{
			channel = x.channel ;
			delay = x.delay ;
		}
		[XmlIgnore]
		public Channel Channel
		{
			set
			{
				if ( value == null)
					throw new ArgumentNullException() ;
				channel = value ;
			}
			get
			{
				return channel ;
			}
		}
		public int ChannelCode
		{
			get
			{
				return channel.Code ;
			}
			set
			{
				channel = Channel.Decode( value ) ;
			}
		}
		public double Delay
		{
			set
			{
				delay = value ;
			}
			get
			{
				return delay ;
			}
		}
		public new object Clone()
		{
			return new ArmTranDel( this ) ;
		}

		protected override string Mnemonic
		{
			get
			{
				return ":ARM" + Channel.SlotNumber ;
			}
		}
		protected override string Compose()
		{
			string	head = ":TRAN:DEL " ;
			IAsciiCommandParameter[]	parameters = new IAsciiCommandParameter[] {
													new VolatileCommandParameter( this.delay )
												} ;
			return base.Assemble( head , parameters ) ;
		}
	}

	//-----------------------------------------------------------------
	//	ArmAcqSour			- 外部トリガ信号の取り込み元設定
	//-----------------------------------------------------------------
	[ XmlRoot( "ArmAcqSour" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public abstract class ArmAcqSour : PaddedAsciiCommand , ICommand
	{
		private Channel channel ;
		protected string source ;

		public abstract object Clone() ;

		public ArmAcqSour() : base()
		{
			channel = Channel.Null ;
			source = "AINT" ;
		}
		protected ArmAcqSour( ArmAcqSour x ) : base( x )
		{
			channel = x.channel ;
			source = x.source ;
		}
		[XmlIgnore]
		public Channel Channel
		{
			set
			{
				if ( value == null)
					throw new ArgumentNullException() ;
				channel = value ;
			}
			get
			{
				return channel ;
			}
		}
		public int ChannelCode
		{
			get
			{
				return channel.Code ;
			}
			set
			{
				channel = Channel.Decode( value ) ;
			}
		}
		public string Source
		{
			set
			{
				source = value ;
			}
			get
			{
				return source ;
			}
		}
		protected override string Mnemonic
		{
			get
			{
				return ":ARM" + Channel.SlotNumber ;
			}
		}
		protected override string Compose()
		{
			string	head = ":ACQ:SOUR " ;
			IAsciiCommandParameter[]	parameters = new IAsciiCommandParameter[] {
													new VolatileCommandParameter( this.source )
												} ;
			return base.Assemble( head , parameters ) ;
		}
	}


	[ XmlRoot( "ArmAcqSourAint" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class ArmAcqSourAint : ArmAcqSour
	{

		public ArmAcqSourAint() : base()
		{
			source = "AINT" ;
		}
		protected ArmAcqSourAint( ArmAcqSourAint x ) : base( x )
		{
			source = x.source ;
		}
		public override object Clone()
		{
			return new ArmAcqSourAint( this ) ;
		}
	}


	[ XmlRoot( "ArmAcqSourDio2" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class ArmAcqSourDio2 : ArmAcqSour
	{
		public ArmAcqSourDio2() : base()
		{
			source = "EXT2" ;
		}
		protected ArmAcqSourDio2( ArmAcqSourDio2 x ) : base( x )
		{
			source = x.source ;
		}
		public override object Clone()
		{
			return new ArmAcqSourDio2( this ) ;
		}
	}



	//
	//	ArmTranSour			- 外部トリガ信号の取り込み元設定
	//
	[ XmlRoot( "ArmTranSour" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public abstract class ArmTranSour : PaddedAsciiCommand , ICommand
	{
		private Channel channel ;
		protected string source ;

		public abstract object Clone() ;

		public ArmTranSour() : base()
		{
			channel = Channel.Null ;
			source = "AINT" ;
		}
		protected ArmTranSour( ArmTranSour x ) : base( x )
		{
			channel = x.channel ;
			source = x.source ;
		}
		[XmlIgnore]
		public Channel Channel
		{
			set
			{
				if ( value == null)
					throw new ArgumentNullException() ;
				channel = value ;
			}
			get
			{
				return channel ;
			}
		}
		public int ChannelCode
		{
			get
			{
				return channel.Code ;
			}
			set
			{
				channel = Channel.Decode( value ) ;
			}
		}
		public string Source
		{
			set
			{
				source = value ;
			}
			get
			{
				return source ;
			}
		}
		protected override string Mnemonic
		{
			get
			{
				return ":ARM" + Channel.SlotNumber ;
			}
		}
		protected override string Compose()
		{
			string	head = ":TRAN:SOUR " ;
			IAsciiCommandParameter[]	parameters = new IAsciiCommandParameter[] {
													new VolatileCommandParameter( this.source )
												} ;
			return base.Assemble( head , parameters ) ;
		}
	}
	[ XmlRoot( "ArmTranSourAint" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class ArmTranSourAint : ArmTranSour
	{
		public ArmTranSourAint() : base()
		{
			source = "AINT" ;
		}
		protected ArmTranSourAint( ArmTranSourAint x ) : base( x )
		{
			source = x.source ;
		}
		public override object Clone()
		{
			return new ArmTranSourAint( this ) ;
		}
	}
	[ XmlRoot( "ArmTranSourDio2" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class ArmTranSourDio2 : ArmTranSour
	{
		public ArmTranSourDio2() : base()
		{
			source = "EXT2" ;
		}
		protected ArmTranSourDio2( ArmTranSourDio2 x ) : base( x )
		{
			source = x.source ;
		}
		public override object Clone()
		{
			return new ArmTranSourDio2( this ) ;
		}
	}


	//-----------------------------------------------------------------
	//	CalQ			- EXECUTE CALIBRATIIN
	//-----------------------------------------------------------------
	[ XmlRoot( "CalQ" , Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" ) ]
	public class CalQ : CalQ488_2 , ICommand
	{
		public CalQ() : base() { }
		protected CalQ( CalQ x ) : base( x ) { }
		[XmlIgnore]
		public Channel Channel
		{
			get
			{
				return null ;
			}
		}

		public object	Clone()
		{
			return new CalQ( this ) ;
		}
	}

	//-----------------------------------------------------------------
	//	ResultCalQ
	//-----------------------------------------------------------------
	public class CalQR : AsciiQueryResponse
	{
		public static CalQR	Parse( string response )
		{
			return new CalQR( response ) ;
		}

		private int result ;

		private CalQR( string response ) : base()
		{
			try
			{
				result = int.Parse( response ) ;
			}
			catch ( ArgumentNullException )
			{
				throw ;
			}
			catch ( Exception ex )
			{
				throw new ArgumentException( "Invalid response for *CAL?: " + response , ex ) ;
			}
		}

		public int	Result
		{
			get
			{
				return result ;
			}
		}
	}

	#endregion		// MP classes
}
