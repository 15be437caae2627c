// The part of the B1500 framework that this library uses, written here from its callers.
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface
{
    /// <summary>
    /// Marker interfaces with no members: a type gains one only by naming it in its own
    /// declaration.
    /// </summary>
    public interface ISlot { }

    public interface IChannel { }

    public interface IForcableChannel { }

    public interface IMeasurableChannel { }

    /// <summary>
    /// ISweepMode, like the slot and channel interfaces above it, has no members and does not
    /// derive from IDescriptor.
    /// </summary>
    public interface ISweepMode { }

    /// <summary>
    /// Each descriptor interface here adds nothing to IDescriptor, so an implementer supplies
    /// Description, Tag and, through ICloneable, Clone.
    /// </summary>
    public interface IAdcType : IDescriptor { }

    /// <summary>
    /// Unlike IDescriptorSet, these set interfaces expose only a typed indexer, with no Count and
    /// no enumeration, so a caller has to know the valid indexes from elsewhere.
    /// </summary>
    public interface IAdcTypeSet { IAdcType this[int index] { get; } }

    public interface ISwitch : IDescriptor { }

    public interface ISwitchSet { ISwitch this[int index] { get; } }

    public interface ISmuImRanging : IDescriptor { }

    public interface ISmuImRangingSet { ISmuImRanging this[int index] { get; } }

    public interface ISmuIsRanging : IDescriptor { }

    public interface ISmuIsRangingSet { ISmuIsRanging this[int index] { get; } }

    public interface ISmuVmRanging : IDescriptor { }

    public interface ISmuVmRangingSet { ISmuVmRanging this[int index] { get; } }

    public interface ISmuVsRanging : IDescriptor { }

    public interface ISmuVsRangingSet { ISmuVsRanging this[int index] { get; } }

    public interface IPostSweepOutput : IDescriptor { }

    public interface IPostSweepOutputSet { IPostSweepOutput this[int index] { get; } }

    public interface ILowStateSwitch : IDescriptor { }

    public interface ILowStateSwitchSet { ILowStateSwitch this[int index] { get; } }
}
