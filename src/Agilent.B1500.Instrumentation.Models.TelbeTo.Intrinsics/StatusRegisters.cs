/*
 * Two eight-bit status registers, each kept as a BitArray built from one byte, with bit 0 as the
 * least significant bit. Named bool properties read and write single bits at the indices given by
 * the nested Bits enum. ToByte and Value pack the bits back into a byte or an int in 0..255. The
 * constructors taking a byte clear two positions, while the copy constructors copy all bits
 * unchanged.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using System.Collections;
using System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics {
    /// <summary>
    /// The "Standard Event Status Register" of B2900.
    /// </summary>
    [XmlRoot("StandardEventStatusByte", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class StandardEventStatusByte : IntegralAsciiCommandParameter
	{
		public StandardEventStatusByte() : this(0x00) {}

        public StandardEventStatusByte(byte pattern) {
            this.pattern = new BitArray(new byte[] { pattern });
            // The positions NotUsed1 (bit 1) and NotUsed2 (bit 6) are cleared, so for example 0xFF
            // is stored as 0xBD.
            this.pattern[(int) Bits.NotUsed1] = false;
            this.pattern[(int) Bits.NotUsed2] = false;
		}

        /// <summary>
        /// Copies the bits as they are, without clearing the unused positions again.
        /// </summary>
        protected StandardEventStatusByte(StandardEventStatusByte x) {
            this.pattern = (BitArray)x.pattern.Clone();
		}

        /// <summary>
        /// Each member's value is its bit index: OperationComplete is 0, and each following member
        /// is one higher, up to PowerOn at 7.
        /// </summary>
        public enum Bits {
            OperationComplete = 0x00,
            NotUsed1,
            QueryError,
            DeviceError,
            ExecutionError,
            CommandError,
            NotUsed2,
            PowerOn
        }

        public bool OperationComplete {
            get { return this.pattern[(int)Bits.OperationComplete]; }
            set { this.pattern[(int)Bits.OperationComplete] = value; }
        }

        public bool QueryError {
            get { return this.pattern[(int)Bits.QueryError]; }
            set { this.pattern[(int)Bits.QueryError] = value; }
        }

        public bool DeviceError {
            get { return this.pattern[(int)Bits.DeviceError]; }
            set { this.pattern[(int)Bits.DeviceError] = value; }
        }

        public bool ExecutionError {
            get { return this.pattern[(int)Bits.ExecutionError]; }
            set { this.pattern[(int)Bits.ExecutionError] = value; }
        }

        public bool CommandError {
            get { return this.pattern[(int)Bits.CommandError]; }
            set { this.pattern[(int)Bits.CommandError] = value; }
        }

        public bool PowerOn {
            get { return this.pattern[(int)Bits.PowerOn]; }
            set { this.pattern[(int)Bits.PowerOn] = value; }
        }

        /// <summary>
        /// Copies the eight bits into one byte, bit 0 landing in the least significant position;
        /// with OperationComplete and CommandError set, this gives 1 + 32 = 33.
        /// </summary>
        public byte ToByte() {
            byte[] array = new byte[1];
            this.pattern.CopyTo(array, 0);
            return array[0];
        }

        public object Clone() { return new StandardEventStatusByte(this); }

        /// <summary>
        /// Same packing as ToByte, widened to an int in 0..255.
        /// </summary>
        protected override int Value {
            get {
                int[] array = new int[1];
                this.pattern.CopyTo(array, 0);
                return array[0];
            }
        }

        /// <summary>
        /// Eight bits long, as it is only built from one byte or cloned from another instance.
        /// </summary>
        private BitArray pattern;
    }

    /// <summary>
    /// The "Status Byte Register" of B2900.
    /// </summary>
    [XmlRoot("StatusByte", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
	public class StatusByte : IntegralAsciiCommandParameter
    {
		public StatusByte() : this(0x00) {}

        public StatusByte(byte pattern) {
            this.pattern = new BitArray(new byte[] { pattern });
            // Bit 1 (NotUsed) and bit 6 (RequestForService) are cleared on construction;
            // RequestForService can still be set afterwards through its property.
            this.pattern[(int) Bits.NotUsed] = false;
            this.pattern[(int) Bits.RequestForService] = false;
		}

        protected StatusByte(StatusByte x) {
            this.pattern = (BitArray) x.pattern.Clone();
		}

        /// <summary>
        /// Bit indices as in the other register: MeasurementStatus is 0, ErrorQueue 2, EventStatus
        /// 5, OperationStatus 7.
        /// </summary>
        public enum Bits {
            MeasurementStatus = 0x00,
            NotUsed,
            ErrorQueue,
            QuestionableStatus,
            OutputBuffer,
            EventStatus,
            RequestForService,
            OperationStatus
        }

        public bool MeasurementStatus {
            get { return this.pattern[(int) Bits.MeasurementStatus]; }
            set { this.pattern[(int) Bits.MeasurementStatus] = value; }
        }

        public bool ErrorQueue {
            get { return this.pattern[(int) Bits.ErrorQueue]; }
            set { this.pattern[(int) Bits.ErrorQueue] = value; }
        }

        public bool QuestionableStatus {
            get { return this.pattern[(int) Bits.QuestionableStatus]; }
            set { this.pattern[(int) Bits.QuestionableStatus] = value; }
        }

        public bool OutputBuffer {
            get { return this.pattern[(int) Bits.OutputBuffer]; }
            set { this.pattern[(int) Bits.OutputBuffer] = value; }
        }

        public bool EventStatus {
            get { return this.pattern[(int) Bits.EventStatus]; }
            set { this.pattern[(int) Bits.EventStatus] = value; }
        }

        public bool RequestForService {
            get { return this.pattern[(int) Bits.RequestForService]; }
            set { this.pattern[(int) Bits.RequestForService] = value; }
        }

        public bool OperationStatus {
            get { return this.pattern[(int) Bits.OperationStatus]; }
            set { this.pattern[(int) Bits.OperationStatus] = value; }
        }

        public byte ToByte() {
            byte[] array = new byte[1];
            this.pattern.CopyTo(array, 0);
            return array[0];
        }

        public object Clone() { return new StatusByte(this); }

        /// <summary>
        /// With ErrorQueue and EventStatus set, this gives 4 + 32 = 36.
        /// </summary>
        protected override int Value {
            get {
                int[] array = new int[1];
                this.pattern.CopyTo(array, 0);
                return array[0];
            }
        }

        private BitArray pattern;
	}
}
