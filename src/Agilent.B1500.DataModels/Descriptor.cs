// The part of the B1500 framework that this library uses, written here from its callers.
using System;
using System.Collections;

namespace Agilent.B1500.DataModels
{
    /// <summary>
    /// A named value; its name is its <c>ToString()</c>.
    /// </summary>
    public interface IDescriptor : ICloneable
    {
        string Description { get; }

        string Tag { get; }
    }

    /// <summary>
    /// A descriptor that is known by its name.
    /// </summary>
    public class Descriptor : IDescriptor
    {
        private readonly string name;

        public Descriptor(string name)
        {
            this.name = name;
        }

        public string Description
        {
            get { return string.Empty; }
        }

        public string Tag
        {
            get { return null; }
        }

        public object Clone()
        {
            return this;
        }

        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>
    /// An ordered set of descriptors.
    /// </summary>
    public interface IDescriptorSet
    {
        int Count { get; }

        IDescriptor this[int index] { get; }
    }

    /// <summary>
    /// An ordered set of descriptors, which are added one by one.
    /// </summary>
    public class DescriptorSet : IDescriptorSet, IEnumerable
    {
        private readonly ArrayList descriptors = new ArrayList();

        public void Add(IDescriptor descriptor)
        {
            descriptors.Add(descriptor);
        }

        public int Count
        {
            get { return descriptors.Count; }
        }

        public IDescriptor this[int index]
        {
            get { return (IDescriptor)descriptors[index]; }
        }

        public IEnumerator GetEnumerator()
        {
            return descriptors.GetEnumerator();
        }
    }
}
