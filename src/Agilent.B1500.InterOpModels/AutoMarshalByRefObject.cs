// The part of the B1500 framework that this library uses, written here from its callers.
using System;

namespace Agilent.B1500.InterOpModels
{
    /// <summary>
    /// Base of the objects that are passed by reference.
    /// </summary>
    public abstract class AutoMarshalByRefObject : MarshalByRefObject
    {
    }
}
