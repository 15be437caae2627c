/*
 * Describes a command that switches automatic current ranging for one channel. Mnemonic gives
 * ":SOUR" plus the slot number, and Compose adds ":CURR:RANG:AUTO " with State, which is true by
 * default. Channel is excluded from XML, so ChannelCode carries it and Channel.Decode rebuilds it.
 * The copy constructor shares the Channel object and copies the flag.
 */
using System;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics 
{
	[XmlRoot( "SourCurrRangAuto", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class SourCurrRangAuto: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		#region Intrinsic parameters:

		private Channel channel;
		private bool    state;
		
		
		#region Construction:
		
		public SourCurrRangAuto()
		{
			channel       = Channel.Null;
			state         = true;
		}
		 
		protected SourCurrRangAuto( SourCurrRangAuto x ): base( x )
		{
			channel       = x.channel;
			state         = x.state;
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



		public bool State
		{
			get { return state; }

			set
			{
				state = value;
			}
		}

		#endregion

		#endregion


		#region ICommand Members

		public object Clone()
		{
			return new SourCurrRangAuto( this );
		}

		protected override string Mnemonic
		{
            get { return ":SOUR" + Channel.SlotNumber; }
		}

		protected override string Compose()
		{
			// The bool goes to VolatileCommandParameter as is; turning it into text is left to
			// that parameter type.
			return Assemble(
				":CURR:RANG:AUTO ",
				new VolatileCommandParameter( state ) );
		}
		#endregion

    }
} // namespace
