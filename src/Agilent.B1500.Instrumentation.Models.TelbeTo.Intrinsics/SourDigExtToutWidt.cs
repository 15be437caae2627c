/*
 * Builds a ":SOUR:DIG:EXT" command for one numbered terminal, with a ":TOUT:WIDT" width value. It
 * defaults to terminal 1 and a width of 100e-6. The terminal can only be set through the
 * constructor, while Width stays settable.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("SourDigExtToutWidt", Namespace="Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class SourDigExtToutWidt : PaddedAsciiCommand
    {
        public const double DEFAULT_WIDTH = 100e-6;
        public const double SHORT_WIDTH = 10e-6;

        public SourDigExtToutWidt()
            : base() 
        {
            terminal = 1;
            width = DEFAULT_WIDTH;
        }

        public SourDigExtToutWidt(int terminal, double width)
            : this()
        {
            this.terminal = terminal;
            this.width = width;
        }

        protected SourDigExtToutWidt(SourDigExtToutWidt x)
            : base(x)
        {
            this.terminal = x.terminal;
            this.width = x.width;
        }

        [XmlIgnore()]
        public new Channel Channel  { get { return null; } }

        public double Width
        {
            get { return width; }
            set { width = value; }
        }

        public System.Object Clone()
        {
            return new SourDigExtToutWidt(this);
        }

        /// <summary>
        /// Example: terminal 2 gives ":SOUR:DIG:EXT2".
        /// </summary>
        protected override string Mnemonic { get { return (":SOUR:DIG:EXT" + terminal); } }

        protected override string Compose()
        {
            // Width is read at compose time, so a later Width change is what gets sent.
            return Assemble(":TOUT:WIDT ", new VolatileCommandParameter(width));
        }

        protected int terminal;
        protected double width;
    }
}
