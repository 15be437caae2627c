/*
 * Holds a command parameter as the exact text it will emit. Every constructor funnels into the
 * string one: a bool becomes "1" or "0", numbers are formatted with the invariant culture, and a
 * qualified double contributes only its Value.
 */
using System;
using System.Globalization;

using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.TelbeTo.Intrinsics
{
    /// <summary>
    /// Type that wraps a parameter in an ASCII command.
    /// </summary>
    public class VolatileCommandParameter :
        ICommandParameter,
        IAsciiCommandParameter
    {
        private string value;

        public VolatileCommandParameter(bool value)
            : this(value ? 1 : 0)
        {
        }

        public VolatileCommandParameter(int value)
            :
            this(value.ToString(CultureInfo.InvariantCulture))
        {
        }

        public VolatileCommandParameter(double value)
            :
            this(value.ToString(CultureInfo.InvariantCulture))
        {
        }

        public VolatileCommandParameter(IQualifiedDouble value)
            :
            this(value.Value)
        {
        }

        public VolatileCommandParameter(string value)
        {
            // Null is stored as an empty string, so ToParameterString never returns null.
            this.value = (value == null ? string.Empty : value);
        }

        public string ToParameterString()
        {
            return value;
        }
    }
}
