/*
 * Holds one integer that is sent with a ":SOUR:DIG" command. Compose passes ":DATA " and the value
 * to Assemble, and Clone copies the value through the protected constructor.
 */
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [System.Xml.Serialization.XmlRoot( "SourDigData", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics" )]
    public class SourDigData : PaddedAsciiCommand, ICommand
    {
        /// <summary>
        /// Starts at 0x00 and accepts any int, because the Data setter has no range check.
        /// </summary>
        private int data;
        public SourDigData() { data = 0x00; }
        protected SourDigData( SourDigData x ) : base(x ) { data = x.data; }

        [System.Xml.Serialization.XmlIgnore]
        public Channel Channel { get { return null; } }
        public int Data { get { return data; } set { data = value; } }
        public object Clone() { return new SourDigData( this ); }
        protected override string Mnemonic { get { return ":SOUR:DIG"; } }
        protected override string Compose() { return Assemble( ":DATA ", new VolatileCommandParameter( data ) ); }
    }
}
