/*
 * Defines two commands that set the lower limit for automatic current ranging on one channel, both
 * built from ":SOUR" plus the slot number and ":CURR:RANG:AUTO:LLIM ". SourCurrRangAutoLlim sends
 * its numeric Range, which defaults to 1e-6. SourCurrRangAutoLlimMin has no value field and always
 * sends the literal "MIN". In both, Channel is excluded from XML and ChannelCode carries it,
 * rebuilt by Channel.Decode. The copy constructors share the Channel reference.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics 
{
	[XmlRoot( "SourCurrRangAutoLlim", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SourCurrRangAutoLlim: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		#region Intrinsic parameters:

		private Channel channel;
		private double  range;
		
		
		#region Construction:
		
		public SourCurrRangAutoLlim()
		{
			channel       = Channel.Null;
			range         = 1e-6;
		}
		 
		protected SourCurrRangAutoLlim( SourCurrRangAutoLlim x ): base( x )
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
				// Null is refused so that Mnemonic can read SlotNumber without a null check.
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
			return new SourCurrRangAutoLlim( this );
		}

		protected override string Mnemonic
		{
            get { return ":SOUR" + Channel.SlotNumber; }
		}

		protected override string Compose()
		{
			// Range goes out unchanged; nothing here checks its sign or size.
			return Assemble(
				":CURR:RANG:AUTO:LLIM ",
				new VolatileCommandParameter( range ) );
		}
		#endregion

    }



	[XmlRoot( "SourCurrRangAutoLlimMin", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SourCurrRangAutoLlimMin: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		#region Intrinsic parameters:

		private Channel channel;
		
		
		#region Construction:
		
		public SourCurrRangAutoLlimMin()
		{
			channel       = Channel.Null;
		}
		 
		protected SourCurrRangAutoLlimMin( SourCurrRangAutoLlimMin x ): base( x )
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
			return new SourCurrRangAutoLlimMin( this );
		}

		protected override string Mnemonic
		{
            get { return ":SOUR" + Channel.SlotNumber; }
		}

		protected override string Compose()
		{
			// Same clause as SourCurrRangAutoLlim, but the parameter is the fixed text "MIN"
			// instead of a number.
			return Assemble(
				":CURR:RANG:AUTO:LLIM ",
				new VolatileCommandParameter( "MIN" ) );
		}
		#endregion

    }
} // namespace
