// The part of the B1500 framework that this library uses, written here from its callers.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Agilent.B1500.DataModels
{
    /// <summary>
    /// A value that is qualified for the instrument.
    /// </summary>
    public interface IQualifiedDouble
    {
        double Value { get; }
    }

    /// <summary>
    /// Tells that a qualified value is valid.
    /// </summary>
    public class ValidValidityQualifier
    {
    }

    /// <summary>
    /// A value rounded to its resolution; a resolution of 0 keeps the value.
    /// </summary>
    public class QualifiedDouble : IQualifiedDouble
    {
        private readonly double value;

        public QualifiedDouble(double value, int digits, double resolution, ValidValidityQualifier validity)
        {
            this.value = (resolution == 0) ? value
                : Math.Round(value / resolution, MidpointRounding.AwayFromZero) * resolution;
        }

        public double Value
        {
            get { return value; }
        }
    }

    /// <summary>
    /// A qualified value that is written by its alias, such as "AUTO".
    /// </summary>
    public class QualifiedDoubleWithAlias : QualifiedDouble
    {
        private readonly string alias;

        public QualifiedDoubleWithAlias(double value, int digits, double adjacent, ValidValidityQualifier validity, string alias)
            : base(value, digits, 0, validity)
        {
            this.alias = alias;
        }

        public override string ToString()
        {
            return alias;
        }
    }

    /// <summary>
    /// A value that is kept with all its digits.
    /// </summary>
    public class FullScaleQualifiedDouble : QualifiedDouble
    {
        public FullScaleQualifiedDouble(double value)
            : base(value, int.MaxValue, 0, new ValidValidityQualifier())
        {
        }
    }

    /// <summary>
    /// A set of values.
    /// </summary>
    public interface ISet<T> : IEnumerable<T>
    {
    }

    /// <summary>
    /// A set of values, which are given at its construction.
    /// </summary>
    public class Set<T> : ReadOnlyCollection<T>, ISet<T>
    {
        public Set(params T[] items)
            : base((T[])items.Clone())
        {
        }
    }
}
