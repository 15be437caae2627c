/*
 * Defines per-channel ":SOUR<slot>" commands for output shape and sweep settings. The abstract
 * SourFuncShap composes ":FUNC:SHAP " with a protected shape string. Its DC and PULS subclasses
 * only fix that string in their constructors. SourSweRang maps a SweepRangingModes value to BEST,
 * AUTO or FIX. SourSweSta and SourSweSpac both hold a SweepMode: the first sends its Locus as SING
 * or DOUB, the second its Scale as LIN or LOG. Each class keeps Channel out of XML and carries it
 * as ChannelCode, rebuilt by Channel.Decode, and each copy constructor shares the Channel
 * reference.
 */
using System;
using System.Xml.Serialization;
namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
	[XmlRoot( "SourFuncShap", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public abstract class SourFuncShap: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		#region Construction:        

		/// <summary>
		/// Sets shape to empty; the subclass constructors run after this and overwrite it, so a
		/// concrete instance always carries its own token.
		/// </summary>
		public SourFuncShap()
		{
			channel       = Channel.Null;
			shape         = string.Empty;
		}

		/// <summary>
		/// Copies shape, which lets the subclass copy constructors stay empty while the clone keeps
		/// its DC or PULS token.
		/// </summary>
		protected SourFuncShap( SourFuncShap x ): base( x )
		{
			channel       = x.channel;
			shape         = x.shape;
		}

		#endregion



		#region Intrinsic parameter:

		[XmlIgnore]
		public Channel Channel
		{
			get { return channel; }

			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException();
				}
				
				channel = value;
			}
		}


		public int ChannelCode
		{
			get { return channel.Code; }
			set { channel = Channel.Decode( value ); }
		} 
 

		#endregion
		#region Data fields:

		private Channel      channel;
		/// <summary>
		/// Protected so that subclasses can set it; Compose sends it unchanged as the only
		/// parameter.
		/// </summary>
		protected string     shape;

		#endregion

		
		/// <summary>
		/// Abstract so that each subclass clones through its own copy constructor and keeps its
		/// concrete type, which XmlRoot ties to a distinct element name.
		/// </summary>
		public abstract object Clone();

		#region ICommand Members

		protected override string Mnemonic
		{
			get { return ":SOUR" + Channel.SlotNumber; }
		}

		protected override string Compose()
		{
			return Assemble(
				":FUNC:SHAP ",
				new VolatileCommandParameter( shape ) );
		}

		#endregion
    }



	[XmlRoot( "SourFuncShapDC", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SourFuncShapDC: SourFuncShap
	{
		public SourFuncShapDC()
		{
			// Runs after the base constructor has set shape to empty, so "DC" is the value that
			// remains.
			shape         = "DC";
		}
		 
		protected SourFuncShapDC( SourFuncShapDC x ): base( x )
		{
		}
		
		public override object Clone()
		{
			return new SourFuncShapDC( this );
		}
    }



	[XmlRoot( "SourFuncShapPuls", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SourFuncShapPuls: SourFuncShap
	{
		public SourFuncShapPuls()
		{
			// Same pattern as SourFuncShapDC, leaving "PULS" as the shape token.
			shape         = "PULS";
		}
		 
		protected SourFuncShapPuls( SourFuncShapPuls x ): base( x )
		{
		}
		
		public override object Clone()
		{
			return new SourFuncShapPuls( this );
		}
	}






	[XmlRoot( "SourSweRang", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SourSweRang: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		private Channel                  channel;
		private SweepRangingModes        mode;

		#region Construction:        

		public SourSweRang()
		{
			// Defaults to Best, which Compose sends as "BEST".
			channel       = Channel.Null;
			mode          = SweepRangingModes.Best;
		}

		protected SourSweRang( SourSweRang x ): base( x )
		{
			channel       = x.channel;
			mode          = x.mode;
		}

		#endregion



		#region Intrinsic parameter:

		[XmlIgnore]
		public Channel Channel
		{
			get { return channel; }

			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException();
				}
				
				channel = value;
			}
		}


		public int ChannelCode
		{
			get { return channel.Code; }
			set { channel = Channel.Decode( value ); }
		} 
 

		public SweepRangingModes Mode
		{
			get { return mode; }
			set { mode = value; }
		}



		#endregion



		#region ICommand Members

		public object Clone()
		{
			return new SourSweRang( this );
		}

		protected override string Mnemonic
		{
            get { return ":SOUR" + Channel.SlotNumber; }
		}

		/// <summary>
		/// Converts the mode to its token: Best becomes "BEST", Auto "AUTO" and Fixed "FIX". A mode
		/// matching none of the cases leaves s empty, so the clause goes out with an empty
		/// parameter.
		/// </summary>
		protected override string Compose()
		{
			string s = ""; 
			switch( mode )
			{
				case SweepRangingModes.Best : s = "BEST"; break;
				case SweepRangingModes.Auto : s = "AUTO"; break;
				case SweepRangingModes.Fixed: s = "FIX" ; break;
			}

			return Assemble(
				":SWE:RANG ",
				new VolatileCommandParameter( s ) );
		}

		#endregion
	}



	[XmlRoot( "SourSweSta", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SourSweSta: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		private Channel                  channel;
		private SweepMode                mode;

		#region Construction:        

		public SourSweSta()
		{
			channel       = Channel.Null;
			// LinearSingle is the default, so a new instance composes "SING".
			mode          = SweepMode.LinearSingle;
		}

		protected SourSweSta( SourSweSta x ): base( x )
		{
			channel       = x.channel;
			mode          = x.mode;
		}

		#endregion



		#region Intrinsic parameter:

		[XmlIgnore]
		public Channel Channel
		{
			get { return channel; }

			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException();
				}
				
				channel = value;
			}
		}


		public int ChannelCode
		{
			get { return channel.Code; }
			set { channel = Channel.Decode( value ); }
		} 
 

		public SweepMode Mode
		{
			get { return mode; }
			set { mode = value; }
		}



		#endregion



		#region ICommand Members

		public object Clone()
		{
			return new SourSweSta( this );
		}

		protected override string Mnemonic
		{
			get { return ":SOUR" + Channel.SlotNumber; }
		}

		protected override string Compose()
		{
			// Only SweepMode.SingleLocus yields "SING"; every other Locus, whatever its value,
			// yields "DOUB".
			return Assemble(
				":SWE:STA ",
				new VolatileCommandParameter( ( mode.Locus == SweepMode.SingleLocus ) ? "SING" : "DOUB" ) );
		}

		#endregion
	}



	[XmlRoot( "SourSweSpac", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SourSweSpac: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		private Channel                  channel;
		private SweepMode                mode;

		#region Construction:        

		public SourSweSpac()
		{
			channel       = Channel.Null;
			// With the LinearSingle default, a new instance composes "LIN".
			mode          = SweepMode.LinearSingle;
		}

		protected SourSweSpac( SourSweSpac x )
			: base( x )
		{
			channel = x.channel;
			mode    = x.mode;
		}

		#endregion



		#region Intrinsic parameter:

		[XmlIgnore]
		public Channel Channel
		{
			get { return channel; }

			set
			{
				if ( value == null )
				{
					throw new ArgumentNullException();
				}

				channel = value;
			}
		}


		public int ChannelCode
		{
			get { return channel.Code; }
			set { channel = Channel.Decode( value ); }
		} 
 

		public SweepMode Mode
		{
			get { return mode; }
			set { mode = value; }
		}



		#endregion



		#region ICommand Members

		public object Clone()
		{
			return new SourSweSpac( this );
		}

		protected override string Mnemonic
		{
			get { return ":SOUR" + Channel.SlotNumber; }
		}

		protected override string Compose()
		{
			// Only SweepMode.LinearScale yields "LIN"; any other Scale falls through to "LOG".
			return Assemble(
				":SWE:SPAC ",
				new VolatileCommandParameter( ( mode.Scale == SweepMode.LinearScale ) ? "LIN" : "LOG" ) );
		}

		#endregion
	}
} // namespace
