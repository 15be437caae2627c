/*
 * Builds a ":TRAN:SOUR " command whose source is "EXT" joined to a terminal number, and can clone
 * itself.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
	#region TrigTranSour

	[XmlRoot("TrigTranSourDio", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class TrigTranSourDio : TrigTranSour
	{
		private int terminal;

		public TrigTranSourDio(int terminal)
		{
			this.source = "EXT";
			this.terminal = terminal;
		}

		/// <summary>
		/// Copy constructor that Clone relies on; it copies the source and the terminal from the
		/// given instance.
		/// </summary>
		protected TrigTranSourDio(TrigTranSourDio x) : base(x)
		{
			this.source = x.source;
			this.terminal = x.terminal;
		}

		public override object Clone()
		{
			return new TrigTranSourDio(this);
		}

		protected override string Compose()
		{
			// For example, a terminal of 3 yields the parameter text "EXT3".
			return base.Assemble(":TRAN:SOUR ", new VolatileCommandParameter(this.source + this.terminal));
		}
	}

	#endregion
}
