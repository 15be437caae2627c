/*
 * Builds the command that switches automatic NPLC selection on or off for a channel's voltage
 * measurement, sent to the slot-numbered sense subsystem. The abstract base holds the channel and
 * the mode string and composes the command text. The two concrete subclasses differ only in the
 * mode their constructor sets and in returning their own type from Clone. The channel is
 * serialized to XML through its integer code.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics;


namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("SensVoltNplcAuto",
        Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")
    ]
	public abstract class SensVoltNplcAuto : PaddedAsciiCommand {
		private Channel     channel;
        /// <summary>
        /// Protected so subclass constructors can overwrite it after the base constructor has set
        /// "ON".
        /// </summary>
        protected string    mode;
		public SensVoltNplcAuto() {
			channel = Channel.Null;
            mode    = "ON";
		}
		protected SensVoltNplcAuto(SensVoltNplcAuto x)
		: base(x) {
			channel = x.channel;
            mode    = x.mode;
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
		/// Serialized in place of Channel, which is XmlIgnore. Setting it decodes the integer back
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
        public string Mode  {
            get {
                return mode;
            }
            set {
                mode = value;
            }
        }
        /// <summary>
        /// Declared new and abstract, so each concrete subclass must supply a copy of its own type.
        /// </summary>
        public new abstract object Clone();

        protected override string Mnemonic {
            get {
                return ":SENS" + Channel.SlotNumber;
            }
        }
        protected override string Compose() {
            // The mode string follows this parameter name, e.g. ":VOLT:NPLC:AUTO " then "OFF" for
            // the off subclass.
            const string pname = ":VOLT:NPLC:AUTO ";
            return Assemble(pname,
                new VolatileCommandParameter(mode));
        }
    }


    [XmlRoot("SensVoltNplcAutoOff",
        Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")
    ]
    public class SensVoltNplcAutoOff : SensVoltNplcAuto {
        public SensVoltNplcAutoOff() {
            // Runs after the base constructor and replaces its "ON" default with "OFF".
            mode = "OFF";
        }
        protected SensVoltNplcAutoOff(SensVoltNplcAutoOff x)
		: base(x) {
            mode = x.mode;
        }
		public override object Clone() {
			return new SensVoltNplcAutoOff(this);
		}
    }


    [XmlRoot("SensVoltNplcAutoOn",
        Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")
    ]
    public class SensVoltNplcAutoOn : SensVoltNplcAuto {
        public SensVoltNplcAutoOn() {
            // Repeats the base default, so this subclass sends "ON" even if the base default
            // changes.
            mode = "ON";
        }
        protected SensVoltNplcAutoOn(SensVoltNplcAutoOn x)
		: base(x) {
            mode = x.mode;
        }
		public override object Clone() {
			return new SensVoltNplcAutoOn(this);
		}
    }
}
