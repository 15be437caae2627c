/*
 * Keeps an ordered list of ICommand objects in an ArrayList, with appending, indexed reads, a
 * count and clearing. Add passes each item through VerifyNotNull, so the list never holds null.
 * The protected copy constructor clones the ArrayList, so the copy has its own list but refers to
 * the same command objects.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
	public class CommandCollection
	{
		#region Construction:
		
		public CommandCollection()
		{
			commands = new ArrayList();
		}

		protected CommandCollection( CommandCollection x )
		{
			commands = (ArrayList)x.commands.Clone();
		}
		
		#endregion



		#region Access to collection:
		

		public int Count
		{
			get { return commands.Count; }
		}


		public ICommand this[ int index ]
		{
			get { return ( ICommand )commands[ index ]; }
		}


		
		#endregion



		#region Operations:
		
		public void Add( ICommand unit )
		{
		    commands.Add( VerifyNotNull( unit ) );
		}
		

		public void Clear()
		{
			commands.Clear();
		}		
		
		#endregion
		#region Data fields:


		private ArrayList commands;

		#endregion		
	
	

		/// <summary>
		/// Returns its argument unchanged so that Add can check and store in one expression; null
		/// throws ArgumentNullException before anything is stored.
		/// </summary>
		private static ICommand VerifyNotNull( ICommand command)
		{
			if ( command == null )
			{
				throw new ArgumentNullException();
			}
			
			return command;
		}
	}
} // namespace
