/*
 * Defines two PaddedAsciiCommand types, each supplying Mnemonic and Compose. Nop composes only its
 * ":NOP" mnemonic. Outp emits one per-channel clause for every channel in its collection, each
 * carrying the shared on/off state.
 */
using System;
using System.Xml.Serialization;
namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
	[XmlRoot( "Nop", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class Nop: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		#region Construction:

		public Nop()
		{
		}

		/// <summary>
		/// Both arguments are accepted and ignored, so the result is the same as with the
		/// parameterless constructor.
		/// </summary>
		public Nop( bool state, params Channel[] channels )
		{
		}

		protected Nop( Nop x ): base( x )
		{
		}

		#endregion



		#region Intrinsic parameter:

		[XmlIgnore]
		public Channel Channel
		{
			get { return null; }
		}

		#endregion


		#region ICommand Members

		public object Clone()
		{
			return new Nop( this );
		}

		protected override string Mnemonic
		{
			get { return ":NOP"; }
		}

		protected override string Compose()
		{
			return Mnemonic;
		}

		#endregion
	}



	[XmlRoot( "Outp", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class Outp: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.PaddedAsciiCommand, ICommand, ICloneable
	{
		#region Construction:

		public Outp()
		{
			channels = new ChannelCollection();
			state    = false;
		}

		public Outp( bool state, params Channel[] channels )
		{
		    this.channels = new ChannelCollection( channels );
			this.state    = state;
		}

		/// <summary>
		/// Builds a fresh ChannelCollection from the source's array, so adding or removing channels
		/// on the clone does not change the original's collection.
		/// </summary>
		protected Outp( Outp x ): base( x )
		{
			channels = new ChannelCollection( x.channels.ToArray() );
			state    = x.state;
		}

		#endregion



		#region Intrinsic parameter:

		/// <summary>
		/// Channels is marked XmlIgnore, so this property is the form of the channel list that
		/// XmlSerializer reads and writes; the setter replaces the whole collection.
		/// </summary>
		public ChannelCollectionCore  ChannelCollectionCore
		{
			get { return channels.ToCore(); }
			set { channels = new ChannelCollection( value ); }
		}



		[XmlIgnore]
		public Channel Channel
		{
			get { return null; }
		}

		[XmlIgnore]
		public ChannelCollection Channels
		{
			get { return channels; }

			set
			{
				// Assigning null stores an empty collection, so Compose can always enumerate
				// channels.
				channels = ( value == null ) ? new ChannelCollection() : value;
			}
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



		#region Data fields:

		private ChannelCollection channels;
		private bool              state;

		#endregion



		#region ICommand Members

		public object Clone()
		{
			return new Outp( this );
		}

		protected override string Mnemonic
		{
			get { return ":OUTP"; }
		}

		/// <summary>
		/// Channels are joined with ';' and no leading separator. For example, slots 1 and 3 with
		/// State true give Assemble("1 ", "1") + ";" + Assemble("3 ", "1"). An empty collection
		/// yields an empty string.
		/// </summary>
		protected override string Compose()
		{
			string text = "";
			foreach ( Channel item in channels )
				text += ( ( text.Length > 0 ) ? ";" : "" ) + Assemble(
				item.SlotNumber + " ",
				new VolatileCommandParameter
				(
					( state == false ) ? "0" : "1"
				) );
			return text;
		}

		#endregion
	}
} // namespace
