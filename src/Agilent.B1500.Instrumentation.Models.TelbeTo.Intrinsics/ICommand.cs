/*
 * Defines a command that is an ASCII command, can be cloned and is tied to a channel.
 */
using System;

using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    public interface ICommand :
        IAsciiCommand,
        ICloneable
    {
        Channel Channel { get; }
    }
}
