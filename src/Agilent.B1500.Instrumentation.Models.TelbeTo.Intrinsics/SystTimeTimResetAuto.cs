/*
 * Abstract base for the :SYST:TIME:TIM:COUN:RES:AUTO command, which targets no channel. Compose
 * sends the boolean state as a single "1" or "0" parameter after a space. State defaults to true
 * and has no public setter, so only subclasses change it; they also supply Clone.
 */
using Generic = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using XmlSerializer = System.Xml.Serialization;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    [XmlSerializer.XmlRoot (Namespace = "Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics")]
    public abstract class SystTimeTimResetAuto: Generic::PaddedAsciiCommand, ICommand
    {
        protected bool state;

        [XmlSerializer.XmlIgnore]
        public Channel Channel
        { get { return null; } }

        public abstract object Clone ();

        protected override string Mnemonic
        { get { return ":SYST:TIME:TIM:COUN:RES:AUTO"; } }

        protected override string Compose ()
        {
            // Example: state true composes the parameter "1"; false composes "0".
            return Assemble (" ", new Generic::IAsciiCommandParameter[] { new VolatileCommandParameter (state ? "1" : "0") });
        }

        public SystTimeTimResetAuto ()
        {
            state = true;
        }

        protected SystTimeTimResetAuto (SystTimeTimResetAuto x): base (x)
        {
            state = x.state;
        }
    }
}
