/*
 * Models "*SRE", whose only parameter is a StatusByte enable mask written after one space.
 */
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics {
	/// <summary>
	/// The "*SRE" command.
	/// </summary>
    [XmlRoot("Sre", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class Sre : Sre488_2 {
        public Sre() {
			enabling = new StatusByte(0x00);
		}

        protected Sre(Sre x) : base(x) {
            // Clones the mask so copies never share one StatusByte with the original.
            enabling = (StatusByte)x.enabling.Clone();
        }

		private StatusByte enabling;
		public StatusByte Enabling {
			get { return enabling; } 
			// Null becomes an all-zero mask, so Compose always has a parameter to write.
			set { enabling = (value == null) 
                    ? new StatusByte(0x00)
                    : value; }
		}

		public object Clone() { return new Sre(this); }

		protected override string Compose() {
		    return Assemble(" ", enabling);
		}
	}
}
