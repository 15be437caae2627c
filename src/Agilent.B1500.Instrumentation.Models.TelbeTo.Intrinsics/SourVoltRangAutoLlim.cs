/*
 * Defines two commands that set the lower limit for automatic voltage ranging on one channel, both
 * built from ":SOUR" plus the slot number and ":VOLT:RANG:AUTO:LLIM ". SourVoltRangAutoLlim sends
 * its numeric Range, which defaults to 0.2. SourVoltRangAutoLlimMin keeps no value and always
 * sends "MIN". Channel is excluded from XML, so ChannelCode carries it and Channel.Decode rebuilds
 * it. The copy constructors share the Channel reference and copy Range where there is one.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics 
{
	[XmlRoot( "SourVoltRangAutoLlim", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SourVoltRangAutoLlim: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		#region Intrinsic parameters:

		private Channel channel;
		private double  range;
		
		
		#region Construction:
		
		public SourVoltRangAutoLlim()
		{
			channel       = Channel.Null;
			range         = 0.2;
		}
		 
		protected SourVoltRangAutoLlim( SourVoltRangAutoLlim x ): base( x )
		{
			channel       = x.channel;
			range         = x.range;
		}
		#endregion
				
		#region Intrinsic parameters:


		[XmlIgnore]
		public Channel Channel
		{
			get { return channel; }

			set
			{
				// Null is refused here because Mnemonic reads SlotNumber from the stored channel
				// without checking it.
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



		public double Range
		{
			get { return range; }

			set
			{
				range = value;
			}
		}

		#endregion

		#endregion


		#region ICommand Members

		public object Clone()
		{
			return new SourVoltRangAutoLlim( this );
		}

		protected override string Mnemonic
		{
            get { return ":SOUR" + Channel.SlotNumber; }
		}

		protected override string Compose()
		{
			// Range goes out as given; nothing limits its value or sign.
			return Assemble(
				":VOLT:RANG:AUTO:LLIM ",
				new VolatileCommandParameter( range ) );
		}
		#endregion

    }



	[XmlRoot( "SourVoltRangAutoLlimMin", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SourVoltRangAutoLlimMin: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		#region Intrinsic parameters:

		private Channel channel;
		
		
		#region Construction:
		
		/// <summary>
		/// Channel is the only state; the command's value is fixed, so there is nothing else to set
		/// up or copy.
		/// </summary>
		public SourVoltRangAutoLlimMin()
		{
			channel       = Channel.Null;
		}
		 
		protected SourVoltRangAutoLlimMin( SourVoltRangAutoLlimMin x ): base( x )
		{
			channel       = x.channel;
		}
		#endregion
				
		#region Intrinsic parameters:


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

		#endregion


		#region ICommand Members

		public object Clone()
		{
			return new SourVoltRangAutoLlimMin( this );
		}

		protected override string Mnemonic
		{
            get { return ":SOUR" + Channel.SlotNumber; }
		}

		protected override string Compose()
		{
			// Uses the same clause as SourVoltRangAutoLlim, with the fixed text "MIN" in place of
			// a number.
			return Assemble(
				":VOLT:RANG:AUTO:LLIM ",
				new VolatileCommandParameter( "MIN" ) );
		}
		#endregion

    }
} // namespace
