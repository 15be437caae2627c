/*
 * Gives post-sweep output a fixed set of two shared instances, START and STOP, each a
 * PostSweepOutput subclass with its own Name and Value. The static constructor fills StartValue,
 * StopValue and Set once. FindInSet looks them up by name and Decode by Code. Clone returns the
 * same object, so these values act as singletons rather than per-command copies.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;
namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
	[XmlRoot( "PostSweepOutput", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public abstract class PostSweepOutput: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.MbrIntegralAsciiCommandParameter, IPostSweepOutput, ICloneable, ICommandParameter
	{
		public static readonly PostSweepOutput                  StartValue;
		public static readonly PostSweepOutput                  StopValue;

		public static readonly PostSweepOutputSet               Set;



		static PostSweepOutput()
		{
			// Order matters here: START is placed at index 0 and STOP at index 1, and both lookups
			// below scan Set in that order.
			PostSweepOutput[] arr = new PostSweepOutput[ 2 ];

			arr[ 0 ] = StartValue = new StartValuePostSweepOutput();
			arr[ 1 ] = StopValue  = new StopValuePostSweepOutput ();

			Set = new PostSweepOutputSet( arr );
		}


		/// <summary>
		/// Compares each member's ToString(), which is Name, by exact, case-sensitive string
		/// equality. For example, "STOP" returns StopValue, while "stop" or an unknown name returns
		/// null.
		/// </summary>
		public static PostSweepOutput FindInSet( string value )
		{
			for( int index = 0; index < Set.Count; index++ )
			{
				if ( Set[ index ].ToString() == value )
				{
					return Set[ index ];
				}
			}

			return null;
		}

		/// <summary>
		/// Unlike FindInSet, a code that matches no member throws ArgumentException instead of
		/// returning null.
		/// </summary>
		public static PostSweepOutput Decode( int code )
		{
			foreach( PostSweepOutput item in Set )
			{
				if ( item.Code == code )
				{
					return item;
				}
			}

			throw new ArgumentException();
		}



		#region IDescriptor Members

		public string Description
		{
			get { return string.Empty; }
		}

		public string Tag
		{
			get { return null; }
		}

		#endregion



		#region ICloneable Members

		/// <summary>
		/// Returns this instead of a copy, so clones of START or STOP stay the same shared
		/// instance.
		/// </summary>
		public object Clone()
		{
			return this;
		}

		#endregion



		#region Overriden System.Object methods:

		public override string ToString()
		{
			return Name;
		}
		
		#endregion


		protected PostSweepOutput()
		{
		}

		public abstract string Name { get; }
	}



	[XmlRoot( "StartValuePostSweepOutput", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class StartValuePostSweepOutput: PostSweepOutput
	{
		public override string Name
		{
			get { return "START"; }
		}


		protected override int Value
		{
			get { return 1; }
		}
	}


	[XmlRoot( "StopValuePostSweepOutput", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
	public class StopValuePostSweepOutput: PostSweepOutput
	{
		public override string Name
		{
			get { return "STOP"; }
		}


		protected override int Value
		{
			get { return 2; }
		}
	}


	public class PostSweepOutputSet: Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.MbrDescriptorSet, IPostSweepOutputSet
	{
		public PostSweepOutputSet( params PostSweepOutput[] outputs )
			: base( outputs )
		{
		}


		#region IDescriptorSet Members

		IPostSweepOutput IPostSweepOutputSet.this[ int index ]
		{
			get { return this[ index ]; }
		}

		/// <summary>
		/// Casts the base set's entries back to PostSweepOutput. The explicit IPostSweepOutputSet
		/// indexer above forwards to this one.
		/// </summary>
		public new PostSweepOutput this[ int index ]
		{
			get { return ( PostSweepOutput )base[ index ]; }
		}

		#endregion
	}
} // namespace
