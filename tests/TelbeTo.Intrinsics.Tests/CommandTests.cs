using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics;
using Xunit;

namespace TelbeTo.Intrinsics.Tests
{
    public class CommandTests
    {
        [Fact]
        public void SourVoltTrigComposesItsChannelAndValue()
        {
            SourVoltTrig command = new SourVoltTrig();
            command.Channel = Channel.Ch1;
            command.Source = 1.5;

            Assert.Equal(":SOUR1:VOLT:TRIG 1.5", ((IAsciiCommand)command).Compose());
        }
    }
}
