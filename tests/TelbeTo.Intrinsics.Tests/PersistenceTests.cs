/*
 * Checks that command objects survive an XML serialize-and-deserialize round trip, and that Clone
 * gives copies sharing no mutable state with their source. Each round-trip test builds a command,
 * passes it through RoundTrip, and compares the text composed from the result with a fixed command
 * string, so both the serialized properties and the composition must agree.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics;
using Xunit;

namespace TelbeTo.Intrinsics.Tests
{
    public class PersistenceTests
    {
        /// <summary>
        /// Serializes into an in-memory string and reads that text back, so the result is a new
        /// object built only from what the XML carries; a fresh XmlSerializer for the static type T
        /// is made on each call.
        /// </summary>
        private static T RoundTrip<T>(T command)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, command);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        [Fact]
        public void CommandIsReadBackWithItsChannelAndValue()
        {
            SourVoltTrig command = new SourVoltTrig();
            command.Channel = Channel.Ch1;
            command.Source = 1.5;

            SourVoltTrig read = RoundTrip(command);

            // Same rather than Equal: the read-back channel must be the very Ch1 instance, not
            // merely an equal copy.
            Assert.Same(Channel.Ch1, read.Channel);
            Assert.Equal(":SOUR1:VOLT:TRIG 1.5", CommandTests.Compose(read));
        }

        [Fact]
        public void ChannelsOfAMultiChannelCommandAreReadBack()
        {
            OutpOnAutoOn read = RoundTrip(new OutpOnAutoOn(Channel.Ch1, Channel.Ch2));

            Assert.Equal(new Channel[] { Channel.Ch1, Channel.Ch2 }, read.Channels.ToArray());
            Assert.Equal(":OUTP2 1", CommandTests.Compose(RoundTrip(new Outp(true, Channel.Ch2))));
        }

        [Fact]
        public void RegistersListsAndEnumsAreReadBack()
        {
            Ese ese = new Ese();
            ese.Enabling = new StandardEventStatusByte(0x24);
            SourListVolt list = new SourListVolt();
            list.Channel = Channel.Ch2;
            list.Sources = new double[] { 0.1, 0.2, 0.001 };
            SystLfr lfr = new SystLfr();
            lfr.Frequency = SystLfr.Frequencies.F60Hz;

            // 0x24 is 36 in decimal, so the register is expected to be written as a plain decimal
            // integer.
            Assert.Equal("*ESE 36", CommandTests.Compose(RoundTrip(ese)));
            Assert.Equal(":SOUR2:LIST:VOLT 0.1,0.2,0.001", CommandTests.Compose(RoundTrip(list)));
            Assert.Equal(":SYST:LFR 60", CommandTests.Compose(RoundTrip(lfr)));
        }

        [Fact]
        public void CloneIsIndependentOfTheOriginal()
        {
            // Each clone below is changed after cloning, and the asserts check the originals still
            // compose as before, which holds only if Clone copies the channels, the source array
            // and the status byte instead of sharing them.
            Outp outp = new Outp(true, Channel.Ch1);
            Outp outpCopy = (Outp)outp.Clone();
            outpCopy.Channels = new ChannelCollection(Channel.Ch2);
            outpCopy.State = false;
            SourListVolt list = new SourListVolt();
            // The next statement writes into the clone's array, so list.Sources must stay { 0.1 }.
            list.Sources = new double[] { 0.1 };
            ((SourListVolt)list.Clone()).Sources[0] = 0.2;
            Ese ese = new Ese();
            // Setting PowerOn on the clone's status byte must leave the original at 36.
            ese.Enabling = new StandardEventStatusByte(0x24);
            ((Ese)ese.Clone()).Enabling.PowerOn = true;

            Assert.Equal(":OUTP1 1", CommandTests.Compose(outp));
            Assert.Equal(":OUTP2 0", CommandTests.Compose(outpCopy));
            Assert.Equal(new double[] { 0.1 }, list.Sources);
            Assert.Equal("*ESE 36", CommandTests.Compose(ese));
        }

        [Fact]
        public void CommandCollectionHoldsCommandsAndRefusesNull()
        {
            CommandCollection commands = new CommandCollection();
            commands.Add(new IdnQ());
            commands.Add(new Outp(true, Channel.Ch1));

            Assert.Equal(2, commands.Count);
            Assert.Equal(":OUTP1 1", commands[1].Compose());
            // Null is refused with ArgumentNullException rather than stored.
            Assert.Throws<ArgumentNullException>(() => commands.Add(null));
            commands.Clear();
            Assert.Equal(0, commands.Count);
        }
    }
}
