/*
 * Builds the instrument command that sets a channel's voltage measurement integration as a number
 * of power line cycles, addressed by the channel's slot number. The command text is the mnemonic
 * followed by the NPLC value. The object can be cloned or round-tripped through XML, where the
 * channel travels as its integer code.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("SensVoltNplc",
        Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")
    ]
	public class SensVoltNplc : PaddedAsciiCommand {
		private Channel     channel;
        private double      nplc;
		/// <summary>
		/// Defaults are no channel (Channel.Null) and an NPLC value of 0.1.
		/// </summary>
		public SensVoltNplc() {
			channel = Channel.Null;
            nplc    = 0.1;
		}
		protected SensVoltNplc(SensVoltNplc x)
		: base(x) {
			channel = x.channel;
            nplc    = x.nplc;
		}
        [XmlIgnore]
        public Channel Channel {
            get {
                return channel;
            }
            set {
                if (value == null) { throw new ArgumentNullException(); }
                channel = value;
            }
        }

		/// <summary>
		/// Serialized in place of Channel, which is XmlIgnore. Setting it decodes the code back
		/// into a Channel object.
		/// </summary>
		public int ChannelCode {
			get {
				return channel.Code;
			}
			set {
				channel = Channel.Decode(value);
			}
		}
		public double Nplc	{
			get {
				return nplc;
			}
			set {
				nplc = value;
			}
		}
        /// <summary>
        /// Create a deep copy of the current instance.
        /// </summary>
        /// <returns>A copy of the current instance.</returns>
        /// <see cref="ICloneable.Clone"/>
        public object Clone() {
            // The copy constructor copies the channel reference and the NPLC value onto a new
            // instance.
            return new SensVoltNplc(this);
        }

        protected override string Mnemonic {
            get {
                // A channel in slot 3, for example, yields ":SENS3".
                return ":SENS" + Channel.SlotNumber;
            }
        }
        protected override string Compose() {
            const string pname = ":VOLT:NPLC ";
            return Assemble(pname,
                new VolatileCommandParameter(nplc));
        }
    }
}
