/*
 * Builds the ":STAT:QUES:ENAB" command, sending a QuestionableStatus value as its only parameter.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlRoot("StatQuesCondQ", Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public class StatQuesEnab : PaddedAsciiCommand
    {
        private QuestionableStatus enabling;

        public StatQuesEnab() 
            : base()
        {
            enabling = new QuestionableStatus(0);
        }

        protected StatQuesEnab(StatQuesEnab x)
            : base(x)
        {
            // Clones the status so the copy and the source hold separate enabling objects.
            enabling = (QuestionableStatus)x.enabling.Clone();
        }

        [XmlIgnore()]
        public new Channel Channel  { get { return null; } }

        public QuestionableStatus Enabling
        {
            get { return enabling; }
            // Null is replaced with a status of 0, so Compose always has an object to pass.
            set { enabling = value == null ? new QuestionableStatus(0) : value; }
        }

        public System.Object Clone()
        {
            return new StatQuesEnab(this);
        }

        protected override string Mnemonic { get { return (":STAT:QUES:ENAB"); } }

        protected override string Compose()
        {
            // The status object itself is passed as the parameter, after a single space.
            return Assemble(" ", enabling);
        }
    }
}
