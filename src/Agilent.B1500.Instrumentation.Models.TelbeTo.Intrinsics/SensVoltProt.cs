/*
 * Describes one voltage-protection command for a single channel. Mnemonic gives ":SENS" followed
 * by the channel's slot number, and Compose adds the ":VOLT:PROT " clause with the Protection
 * value. It starts with Channel.Null and 0.2. Channel is excluded from XML, so ChannelCode carries
 * the channel across serialization. The copy constructor shares the same Channel object.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics 
{
	[XmlRoot( "SensVoltProt", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SensVoltProt: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		#region Intrinsic parameters:

		private Channel channel;
		private double  protection;
		
		
		#region Construction:
		
		public SensVoltProt()
		{
			channel       = Channel.Null;
			protection    = 0.2;
		}
		 
		protected SensVoltProt( SensVoltProt x ): base( x )
		{
			channel       = x.channel;
			protection    = x.protection;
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
			// On deserialization the channel is rebuilt from its integer code through
			// Channel.Decode.
			set { channel = Channel.Decode( value ); }
		} 



		public double Protection
		{
			get { return protection; }

			set
			{
				protection = value;
			}
		}

		#endregion

		#endregion


		#region ICommand Members

		public object Clone()
		{
			return new SensVoltProt( this );
		}

		protected override string Mnemonic
		{
            get { return ":SENS" + Channel.SlotNumber; }
		}

		protected override string Compose()
		{
			return Assemble(
				":VOLT:PROT ",
				new VolatileCommandParameter( protection ) );
		}
		#endregion

    }
} // namespace
