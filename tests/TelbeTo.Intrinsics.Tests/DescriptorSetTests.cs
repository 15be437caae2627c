/*
 * xUnit tests that fix how descriptor members are resolved, decoded, found by name and ordered,
 * and how channels and slots map to their codes. Most assertions compare against static fields
 * with Assert.Same, so they depend on each member being a single shared instance.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics;
using Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics;
using Xunit;

namespace TelbeTo.Intrinsics.Tests
{
    public class DescriptorSetTests
    {
        [Fact]
        public void SmuImRangingSetResolvesAModeAndABoundary()
        {
            // Resolve takes a mode and a boundary; Fixed with I1mA is expected to give the
            // Im1mAFixed field, which prints "1mA FXD" and has a boundary value of 1E-3.
            SmuImRanging ranging = SmuImRanging.Set.Resolve(SmuRanging.Mode.Fixed, SmuRanging.IBoundary.I1mA);

            Assert.Same(SmuImRanging.Im1mAFixed, ranging);
            Assert.Equal("1mA FXD", ranging.ToString());
            Assert.Equal(1E-3, ranging.BoundaryValue);
        }

        [Fact]
        public void ResolveFallsBackToItsDefault()
        {
            // An unmatched pair falls back to a default: a voltage boundary with Fixed gives the
            // 10nA fixed member, and a voltage boundary in the mode position gives ImAuto.
            Assert.Same(SmuImRanging.Im10nAFixed, SmuImRanging.Set.Resolve(SmuRanging.Mode.Fixed, SmuRanging.VBoundary.V2V));
            Assert.Same(SmuImRanging.ImAuto, SmuImRanging.Set.Resolve(SmuRanging.VBoundary.V2V, SmuRanging.IBoundary.I1mA));
            // With None, the limited-auto member is expected to be 100nA and the fixed one 100mA;
            // SmuVmLimitedAutoRanging is expected to map a current boundary to 2V.
            Assert.Equal("100nA LTD", SmuImLimitedAutoRanging.Resolve(SmuRanging.IBoundary.None).ToString());
            Assert.Equal("3A LTD", SmuImLimitedAutoRanging.Resolve(SmuRanging.IBoundary.I3A).ToString());
            Assert.Equal("100mA FXD", SmuImFixedRanging.Resolve(SmuRanging.IBoundary.None).ToString());
            Assert.Equal("2V LTD", SmuVmLimitedAutoRanging.Resolve(SmuRanging.IBoundary.I1mA).ToString());
            Assert.Same(SmuVmRanging.Vm20VFixed, SmuVmRanging.Set.Resolve(SmuRanging.Mode.Fixed, SmuRanging.VBoundary.V20V));
        }

        [Fact]
        public void SmuVmRangingsAreOrderedByCode()
        {
            Assert.True(SmuVmRanging.Vm2VFixed.CompareTo(SmuVmRanging.VmAuto) < 0);
            Assert.True(SmuVmRanging.Vm20VLimitedAuto.CompareTo(SmuVmRanging.VmAuto) > 0);
            // Ordering follows the codes; null is expected to compare as greater (1), and a member
            // of another type to throw ArgumentException.
            Assert.Equal(1, SmuVmRanging.VmAuto.CompareTo(null));
            Assert.Throws<ArgumentException>(() => SmuVmRanging.VmAuto.CompareTo(Switch.On));
        }

        [Fact]
        public void DecodeGivesTheMemberOfTheCodeOrRefusesIt()
        {
            // Decode maps an integer code back to the shared member; an unknown code, such as 2
            // for Switch, 99 for SmuVsRanging or 0 for SweepMode, is expected to throw
            // ArgumentException.
            Assert.Same(Switch.On, Switch.Decode(1));
            Assert.Same(LowStateSwitch.Floating, LowStateSwitch.Decode(1));
            Assert.Same(PostSweepOutput.StopValue, PostSweepOutput.Decode(2));
            Assert.Same(SmuIsRanging.Is1mALimitedAuto, SmuIsRanging.Decode(SmuIsRanging.Is1mALimitedAuto.Code));
            Assert.Same(RangingMode.Fixed, RangingMode.Decode(2));
            Assert.Same(AdcType.HsAdc, AdcType.Decode(1));
            Assert.Throws<ArgumentException>(() => Switch.Decode(2));
            Assert.Throws<ArgumentException>(() => SmuVsRanging.Decode(99));
            Assert.Throws<ArgumentException>(() => SweepMode.Decode(0));
        }

        [Fact]
        public void FindInSetGivesTheMemberOfTheNameOrNull()
        {
            // Names must match exactly, including case: "OFF" finds Switch.Off, but "On" gives
            // null and does not throw.
            Assert.Same(Switch.Off, Switch.FindInSet("OFF"));
            Assert.Same(LowStateSwitch.Grounded, LowStateSwitch.FindInSet("GROUNDED"));
            Assert.Same(PostSweepOutput.StartValue, PostSweepOutput.FindInSet("START"));
            Assert.Same(SmuSamplingMode.Linear, SmuSamplingMode.FindInSet("LINEAR"));
            Assert.Same(AdcType.HsAdc, AdcType.FindInSet("HS ADC"));
            Assert.Same(SweepMode.DoubleLocus, SweepMode.FindInLoci("Double"));
            Assert.Null(Switch.FindInSet("On"));
            Assert.Null(SweepMode.FindInLoci("Triple"));
        }

        [Fact]
        public void SweepModeMapsAScaleAndALocus()
        {
            // Map combines a scale and a locus into one sweep mode; a locus in the scale position
            // is expected to be out of range, and null is refused.
            Assert.Same(SweepMode.LogDouble, SweepMode.Map(SweepMode.LogScale, SweepMode.DoubleLocus));
            Assert.Same(SweepMode.LinearSingle, SweepMode.Map(SweepMode.LinearScale, SweepMode.SingleLocus));
            Assert.Throws<ArgumentOutOfRangeException>(() => SweepMode.Map(SweepMode.SingleLocus, SweepMode.DoubleLocus));
            Assert.Throws<ArgumentNullException>(() => SweepMode.Map(null, SweepMode.DoubleLocus));
        }

        [Fact]
        public void SetsHoldTheMembersTheirClassDeclaresInOrder()
        {
            // The set holds 25 members, and the last one, Im10AFixed, is at index 24.
            Assert.Equal(25, SmuImRanging.Set.Count);
            Assert.Same(SmuImRanging.Im10AFixed, SmuImRanging.Set[24]);
            Assert.Equal(new object[] { Switch.Off, Switch.On }, new object[] { Switch.Set[0], Switch.Set[1] });
        }
    }

    public class ChannelTests
    {
        [Fact]
        public void ChannelsDecodeFromTheirCodesAndSlots()
        {
            Assert.Same(Channel.Ch2, Channel.Decode(2));
            // Code -1 is expected to decode to the Null channel or slot instead of throwing, while
            // 7 is expected to throw.
            Assert.Same(Channel.Null, Channel.Decode(-1));
            Assert.Equal(new Channel[] { Channel.Ch1 }, Channel.FromSlot(ModuleSlot.Slot1));
            Assert.Same(ModuleSlot.Slot2, Channel.Ch2.Slot);
            Assert.Same(ModuleSlot.Null, Slot.Decode(-1));
            Assert.Same(ModuleSlot.Slot2, Slot.Decode(2));
            Assert.Throws<ArgumentException>(() => Channel.Decode(7));
        }

        [Fact]
        public void FrameChannelsDecodeFromTheirCodes()
        {
            // Frame 3 with slot 2 is expected to give code 302, with the frame in the hundreds and
            // the slot in the units; the slot number and the frame index are read back from that
            // code.
            Channel channel = Channel.FromSlot(3, ModuleSlot.Slot2)[0];

            Assert.Equal(302, channel.Code);
            Assert.Equal(2, channel.SlotNumber);
            Assert.Equal(3, channel.FrameIndex);
            Assert.Equal(302, ModuleSlot.Decode(302).Number);
            Assert.Equal(302, Channel.Decode(302).Code);
            Assert.Same(Channel.Null, Channel.Decode(-1));
        }

        [Fact]
        public void ChannelCollectionsRefuseDuplicatedAndNullChannels()
        {
            // A repeated channel or a null entry is expected to throw ArgumentException at
            // construction.
            Assert.Throws<ArgumentException>(() => new ChannelCollection(Channel.Ch1, Channel.Ch1));
            Assert.Throws<ArgumentException>(() => new ChannelCollectionCore(Channel.Ch1, null));
        }

        [Fact]
        public void ChannelCodesSetTheChannels()
        {
            ChannelCollectionCore core = new ChannelCollectionCore();
            // Setting the codes {2, 1} is expected to give Ch2 then Ch1, in the order given and
            // not sorted, and to read back the same codes.
            core.ChannelCodes = new int[] { 2, 1 };

            Assert.Equal(new Channel[] { Channel.Ch2, Channel.Ch1 }, core.ToArray());
            Assert.Equal(new int[] { 2, 1 }, core.ChannelCodes);
        }
    }
}
