/*
 * Checks the timing limits and value clipping of the pulse-timing traits, integration times, rate
 * parameters, program numbers and mainframe model names. One static traits instance serves all
 * timing tests, and the expected values pin down how inputs are rounded, bounded and combined.
 */
using System.Linq;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics;
using Xunit;

namespace TelbeTo.Intrinsics.Tests
{
    public class TraitsTests
    {
        private static readonly SmuPulseTimingTraits Traits = SmuPulseTimingTraits.VirtualSmuTelbeTo;

        [Fact]
        public void PulseDurationIsTestedAfterRoundingToItsResolution()
        {
            // 49.9999E-6 passes while 40E-6 fails, so rounding comes before the range check; above
            // the 100E+3 top, an excess of 4E-7 is rounded away but 1E-5 is not.
            Assert.True(Traits.TestDuration(49.9999E-6));
            Assert.False(Traits.TestDuration(40E-6));
            Assert.True(Traits.TestDuration(100E+3 + 4E-7));
            Assert.False(Traits.TestDuration(100E+3 + 1E-5));
        }

        [Fact]
        public void ValuesAreQualifiedToTheResolution()
        {
            double minPeriod;

            // 1.2345678E-3 is expected to round to 1.235E-3, while the Null traits return the
            // input unchanged.
            Assert.Equal(1.235E-3, Traits.QualifyDuration(1.2345678E-3).Value, 12);
            Assert.Equal(1.2345678E-7, SmuPulseTimingTraits.Null.QualifyDuration(1.2345678E-7).Value);
            Assert.Equal(2.001E-3, Traits.GetMinPeriod(1.2E-6, 2E-3).Value, 12);
            // 3E-3 is the 5E-3 period minus the 2E-3 argument, which also comes back as minPeriod;
            // likewise 4E-3 is 5E-3 minus 1E-3.
            Assert.Equal(3E-3, Traits.GetMaxPulseDelay(2E-3, 5E-3, out minPeriod).Value, 12);
            Assert.Equal(2E-3, minPeriod);
            Assert.Equal(4E-3, Traits.GetMaxMeasurementDelay(1E-3, 5E-3).Value, 12);
            Assert.Equal(new double[] { 0.005, 0.01 }, Traits.Period.TypicalValues.Take(2).Select(v => v.Value));
        }

        [Fact]
        public void MeasurementDelayIsAutoOrNaNWhenNegative()
        {
            IQualifiedDouble auto = Traits.CreateDefaultMeasurementDelay();

            // The default delay prints as AUTO while its numeric value is 0.
            Assert.Equal("AUTO", auto.ToString());
            Assert.Equal(0, auto.Value);
            Assert.Equal(90E-6, Traits.GetAutoMeasurementDelay(10E-6, 100E-6, 20E-6).Value, 12);
            // Here 200E-6 exceeds the 100E-6 period, and NaN is expected instead of a negative
            // delay.
            Assert.True(double.IsNaN(Traits.GetAutoMeasurementDelay(0, 100E-6, 200E-6).Value));
        }

        [Fact]
        public void MaxDurationDependsOnSourceAndCompliance()
        {
            SmuPulseTimingTraits.DurationTraits duration = Traits.Duration;

            // The limit depends on both the source and the compliance value, with 100E+3 as its
            // top; the Volt form takes them in swapped order, so 190 and 1.2 give the same 2.5E-3
            // as 1.2 and 190.
            Assert.Equal(2.5E-3, duration.GetMaxDurationForCurr(1.2, 190));
            Assert.Equal(10E-3, duration.GetMaxDurationForCurr(0.5, 100));
            Assert.Equal(1E-3, duration.GetMaxDurationForCurr(5, 5));
            Assert.Equal(100E+3, duration.GetMaxDurationForCurr(2, 100));
            Assert.Equal(1E-3, duration.GetMaxDurationForVolt(1, 5));
            Assert.Equal(10E-3, duration.GetMaxDurationForVolt(150, 0.5));
            Assert.Equal(2.5E-3, duration.GetMaxDurationForVolt(190, 1.2));
            Assert.Equal(100E+3, duration.GetMaxDurationForVolt(190, 2));
        }

        [Fact]
        public void IntegrationTimesGiveSecondsAndClipTheirCoefficient()
        {
            IntegTimeHsManual manual = new IntegTimeHsManual();
            manual.Coeff = 2000;
            IntegTimeHsPlc plc50 = new IntegTimeHsPlc(SystLfr.Frequencies.F50Hz);
            IntegTimeHsPlc plc60 = new IntegTimeHsPlc(SystLfr.Frequencies.F60Hz);
            plc50.Coeff = 130;
            plc60.Coeff = 130;

            // 100 cycles at 50 Hz is 100 / 50 = 2.0 seconds; the manual form gives 0.1 s for 2000
            // counts, that is 50E-6 s each.
            Assert.Equal(2.0, new IntegTimeHsPlc(100, SystLfr.Frequencies.F50Hz).ToSeconds());
            Assert.Equal(0.1, manual.ToSeconds(), 12);
            // Coeff is clipped on assignment: 130 becomes 100 at 50 Hz and 120 at 60 Hz, and the
            // manual form stays within 1 to 40000.
            Assert.Equal(100, plc50.Coeff);
            Assert.Equal(120, plc60.Coeff);
            manual.Coeff = 0;
            Assert.Equal(1, manual.Coeff);
            manual.Coeff = 50000;
            Assert.Equal(40000, manual.Coeff);
            Assert.Equal(IntegTime.Modes.Plc, plc50.Mode);
        }

        [Fact]
        public void RatesAndProgramNumbersAreClipped()
        {
            RMParam param = new RMParam();
            param.Rate = 5;
            // Rate is clipped to 11 through 100 on assignment.
            Assert.Equal(11, param.Rate);
            param.Rate = 200;
            Assert.Equal(100, param.Rate);

            Assert.True(ProgramMemoryTraits.ProgramNumber.UserArea.InRange(100));
            Assert.False(ProgramMemoryTraits.ProgramNumber.UserArea.InRange(101));
            // Clip raises 0 to 1 in the user area and lowers 300 to 255 in the system area.
            Assert.Equal(1, ProgramMemoryTraits.ProgramNumber.UserArea.Clip(0));
            Assert.Equal(255, ProgramMemoryTraits.ProgramNumber.SystemArea.Clip(300));
        }

        [Fact]
        public void MainFrameModelNamesAreValidated()
        {
            // The padded name is expected to validate, so surrounding spaces are ignored.
            Assert.True(new MainFrameModelName(" B2902A ").Validate());
            Assert.False(new MainFrameModelName("B1500A").Validate());
            Assert.StartsWith("B2901A/B2902A/", new MainFrameModelName("B2902A").ValidModelNameString);
        }
    }
}
