// The part of the B1500 framework that this library uses, written here from its callers.
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
    /// <summary>
    /// A set of descriptors, whose members are given at its construction.
    /// </summary>
    public class MbrDescriptorSet : DescriptorSet
    {
        public MbrDescriptorSet(params IDescriptor[] descriptors)
        {
            foreach (IDescriptor descriptor in descriptors)
            {
                Add(descriptor);
            }
        }
    }
}
