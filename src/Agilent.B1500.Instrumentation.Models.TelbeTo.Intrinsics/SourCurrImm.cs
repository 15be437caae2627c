/*
 * Describes one current-source command for a single channel. Mnemonic gives ":SOUR" plus the
 * channel's slot number, and Compose adds ":CURR " with the Source value. It starts with
 * Channel.Null and 0.0. Channel is excluded from XML, so ChannelCode carries the channel, rebuilt
 * through Channel.Decode. Cloning copies the value and shares the Channel reference.
 */
using System;
using System.Xml.Serialization;
namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
	[XmlRoot( "SourCurrImm", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SourCurrImm: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		#region Intrinsic parameters:

		private Channel channel;
		private double  source;
		
		
		#region Construction:
		
		public SourCurrImm()
		{
			channel       = Channel.Null;
			source        = 0.0;
		}
		 
		protected SourCurrImm( SourCurrImm x ): base( x )
		{
			channel       = x.channel;
			source        = x.source;
		}
		#endregion
				
		#region Intrinsic parameters:


		[XmlIgnore]
		public Channel Channel
		{
			get { return channel; }

			set
			{
				// Null is rejected here, but ChannelCode's setter assigns whatever Channel.Decode
				// returns.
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



		public double Source
		{
			get { return source; }

			set
			{
				source = value;
			}
		}

		#endregion

		#endregion


		#region ICommand Members

		public object Clone()
		{
			return new SourCurrImm( this );
		}

		protected override string Mnemonic
		{
            get { return ":SOUR" + Channel.SlotNumber; }
		}

		protected override string Compose()
		{
			return Assemble(
				":CURR ",
				new VolatileCommandParameter( source ) );
		}
		#endregion

    }
} // namespace
