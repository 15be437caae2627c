/*
 * Holds a fixed set of sampling-mode descriptors, filled once by the static constructor, and finds
 * an entry by comparing a string with each descriptor's ToString text.
 */
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
	public abstract class SmuSamplingMode
	{
		public static readonly Descriptor       Linear;
		
		public static readonly DescriptorSet    Set;


		static SmuSamplingMode()
		{
			DescriptorSet set = new DescriptorSet();

			set.Add
			(
			    Linear = new Descriptor( "LINEAR" )
			);

			Set = set;
		}


		public static IDescriptor FindInSet( string value)
		{
			for ( int index = 0; index < Set.Count; index++ )
			{
				// The string == comparison is case-sensitive. If nothing matches, the method
				// returns null.
				if ( Set[ index ].ToString() == value )
				{
					return Set[ index ];
				}
			}
		
			return null;
		}




		#region Construction:

		protected SmuSamplingMode()
		{
		} 

		#endregion
	}
} // namespace
