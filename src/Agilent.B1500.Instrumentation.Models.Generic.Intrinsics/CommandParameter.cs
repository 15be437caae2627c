// The part of the B1500 framework that this library uses, written here from its callers.
using System;
using System.Globalization;
using Agilent.B1500.InterOpModels;

namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
    /// <summary>
    /// A parameter of a command.
    /// </summary>
    public interface ICommandParameter
    {
    }

    /// <summary>
    /// A parameter that is written in an ASCII command.
    /// </summary>
    public interface IAsciiCommandParameter
    {
        string ToParameterString();
    }

    /// <summary>
    /// A parameter that is written as its integral value.
    /// </summary>
    public abstract class IntegralAsciiCommandParameter : IAsciiCommandParameter
    {
        /// <summary>
        /// The integral value of this parameter.
        /// </summary>
        protected abstract int Value { get; }

        /// <summary>
        /// Gets the code of this parameter.
        /// </summary>
        public int Code
        {
            get { return Value; }
        }

        public string ToParameterString()
        {
            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// A parameter that is written as its integral value, and is passed by reference.
    /// </summary>
    public abstract class MbrIntegralAsciiCommandParameter : AutoMarshalByRefObject, IAsciiCommandParameter, IComparable
    {
        /// <summary>
        /// The integral value of this parameter.
        /// </summary>
        protected abstract int Value { get; }

        /// <summary>
        /// Gets the code of this parameter.
        /// </summary>
        public int Code
        {
            get { return Value; }
        }

        public int Encode()
        {
            return Value;
        }

        public string ToParameterString()
        {
            return Value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Orders the parameters by their codes.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            return Encode().CompareTo(((MbrIntegralAsciiCommandParameter)obj).Encode());
        }
    }
}
