/*
 * xUnit tests that fix the exact text that command objects compose. Each test builds a command,
 * sets its channel and values, and compares the string from IAsciiCommand.Compose: comma-joined
 * parameters, channel lists, per-channel output commands, culture-independent numbers and status
 * register values.
 */
using System.Globalization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics;
using Xunit;

namespace TelbeTo.Intrinsics.Tests
{
    public class CommandTests
    {
        /// <summary>
        /// The cast reaches the public interface method: AsciiCommand.Compose itself is protected
        /// and is forwarded through an explicit implementation.
        /// </summary>
        internal static string Compose(object command)
        {
            return ((IAsciiCommand)command).Compose();
        }

        [Fact]
        public void SourVoltTrigComposesItsChannelAndValue()
        {
            SourVoltTrig command = new SourVoltTrig();
            command.Channel = Channel.Ch1;
            command.Source = 1.5;

            Assert.Equal(":SOUR1:VOLT:TRIG 1.5", Compose(command));
        }

        [Fact]
        public void CommandWithoutParametersIsItsMnemonicAlone()
        {
            // IdnQ is used through ICommand directly and OptQ through the cast helper; each is
            // expected to compose to its mnemonic alone.
            ICommand command = new IdnQ();

            Assert.Equal("*IDN?", command.Compose());
            Assert.Equal("*OPT?", Compose(new OptQ()));
        }

        [Fact]
        public void SeveralParametersAreJoinedWithCommas()
        {
            SensDataQ command = new SensDataQ();
            command.Channel = Channel.Ch1;
            command.Count = 10;

            Assert.Equal(":SENS1:DATA? CURR,10", Compose(command));
        }

        [Fact]
        public void ChannelsAreWrittenAsAChannelList()
        {
            Assert.Equal(":INIT (@1,2)", Compose(new Init(new ChannelCollection(Channel.Ch1, Channel.Ch2))));
            Assert.Equal(":ABOR (@1,2)", Compose(new Abor()));
            // Init and Abor built without channels are expected to give the same list, (@1,2), as
            // Init given Ch1 and Ch2.
            Assert.Equal(":INIT (@1,2)", Compose(new Init()));
            Assert.Equal(":INIT:ACQ (@1,2)", Compose(new InitAcq()));
        }

        [Fact]
        public void OutputIsSwitchedOnEachOfItsChannels()
        {
            // Outp is expected to write one command per channel, joined by semicolons; an Outp
            // with no channels gives an empty string.
            Assert.Equal(":OUTP1 1;:OUTP2 1", Compose(new Outp(true, Channel.Ch1, Channel.Ch2)));
            Assert.Equal(":OUTP1:ON:AUTO 0;:OUTP2:ON:AUTO 0", Compose(new OutpOnAutoOff(Channel.Ch1, Channel.Ch2)));
            Assert.Equal("", Compose(new Outp()));
        }

        [Fact]
        public void NumbersAreWrittenInInvariantCulture()
        {
            // de-DE writes 0.1 as 0,1, which would clash with the comma between parameters; the
            // finally block restores the culture so later tests do not run under it.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                SourListVolt command = new SourListVolt();
                command.Channel = Channel.Ch2;
                command.Sources = new double[] { 0.1, 0.2, 0.001 };

                Assert.Equal(":SOUR2:LIST:VOLT 0.1,0.2,0.001", Compose(command));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void StatusRegistersAreWrittenAsTheirValue()
        {
            Ese ese = new Ese();
            // 0x24 is 36 in decimal, the number the *ESE text is expected to carry.
            ese.Enabling = new StandardEventStatusByte(0x24);
            StatQuesEnab enab = new StatQuesEnab();
            enab.Enabling = new QuestionableStatus(1024);

            Assert.Equal("*ESE 36", Compose(ese));
            Assert.Equal(":STAT:QUES:ENAB 1024", Compose(enab));
            Assert.True(enab.Enabling.Interlock);
            // From 0x0102 the test expects 0x02, the low byte, to remain.
            Assert.Equal(0x02, new QuestionableStatus(0x0102).ToByte());
        }
    }
}
