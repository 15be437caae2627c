/*
 * Feeds fixed reply strings to the static Parse methods of query-response types and checks either
 * the parsed fields or the exception raised for malformed input. Multi-field replies are split by
 * the caller before parsing, using the separator each type exposes.
 */
using System;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics;
using Xunit;

namespace TelbeTo.Intrinsics.Tests
{
    public class ResponseTests
    {
        [Fact]
        public void IdnQRGivesTheFieldsOfTheReply()
        {
            // Parse receives the already split fields, and the vendor field may itself contain
            // spaces.
            IdnQR idn = IdnQR.Parse("Keysight Technologies,B2902A,MY12345678,3.4.2011.5100".Split(IdnQR.FieldSeparator));

            Assert.Equal("Keysight Technologies", idn.Vender);
            Assert.Equal("B2902A", idn.Model);
            Assert.Equal("MY12345678", idn.Serial);
            Assert.Equal("3.4.2011.5100", idn.Revision);
        }

        [Fact]
        public void MalformedRepliesAreRefused()
        {
            // A bare word where a value is expected makes Parse throw ArgumentException, null
            // gives ArgumentNullException, and two fields are too few for IdnQR.
            Assert.Throws<ArgumentException>(() => TstQR.Parse("PASS"));
            Assert.Throws<ArgumentException>(() => TrigTranTimMinQR.Parse("MIN"));
            Assert.Throws<ArgumentException>(() => IdnQR.Parse(new string[] { "Keysight", "B2902A" }));
            Assert.Throws<ArgumentNullException>(() => TrigTranTimMinQR.Parse(null));
        }

        [Fact]
        public void SystErrQRTakesTwoFields()
        {
            SystErrQR error = SystErrQR.Parse("-113,Undefined header".Split(','));

            Assert.Equal(-113, error.Code);
            Assert.Equal("Undefined header", error.Message);
            // Splitting on every comma turns this message into three fields, which is refused; the
            // next line shows a non-numeric code is refused too.
            Assert.Throws<ArgumentException>(() => SystErrQR.Parse("-113,Undefined,header".Split(',')));
            Assert.Throws<ArgumentException>(() => SystErrQR.Parse(new string[] { "header", "Undefined header" }));
        }

        [Fact]
        public void SystLfrQRTakesOnlyThePowerLineFrequencies()
        {
            Assert.Equal(SystLfr.Frequencies.F60Hz, SystLfrQR.Parse("60").Frequency);
            // 55 is not one of the accepted frequencies, so it is refused rather than stored.
            Assert.Throws<ArgumentException>(() => SystLfrQR.Parse("55"));
        }

        [Fact]
        public void UntQRComposesTheResponseItParsed()
        {
            string response = "B2902A,B2902A,3.4;0,0,0";

            UntQR[] units = UntQR.Parse(response.Split(UntQR.UnitSeparator));

            Assert.Equal("B2902A", units[0].Model);
            Assert.Equal("3.4", units[0].Revision);
            // Joining the composed units with the same separator must reproduce the input exactly,
            // so parsing loses nothing.
            Assert.Equal(response, string.Join(UntQR.UnitSeparator.ToString(), UntQR.ComposeResponse(units)));
        }

        [Fact]
        public void Real64DataIsReadBackFromItsBytes()
        {
            DataFmtIEEE754Collection data = new DataFmtIEEE754Collection();
            data.Add(new DataFmtIEEE754(BitConverter.GetBytes(-1.25E-3)));

            Assert.Equal(-1.25E-3, data.ToArray()[0].ToDouble());
        }
    }
}
