// The part of the B1500 framework that this library uses, written here from its callers.
using System;
using System.Linq;

namespace Agilent.B1500.Instrumentation.Models.Generic.Intrinsics
{
    /// <summary>
    /// A command that is sent to the instrument as ASCII text.
    /// </summary>
    public interface IAsciiCommand
    {
        /// <summary>
        /// Creates the ASCII text of this command.
        /// </summary>
        string Compose();
    }

    /// <summary>
    /// Base of the commands, which composes the text from the mnemonic and the parameters.
    /// </summary>
    public abstract class AsciiCommand : IAsciiCommand
    {
        protected AsciiCommand()
        {
        }

        /// <summary>
        /// Use clone constructor.
        /// </summary>
        protected AsciiCommand(AsciiCommand x)
        {
        }

        /// <summary>
        /// The mnemonic to use in an ASCII string.
        /// </summary>
        protected abstract string Mnemonic { get; }

        /// <summary>
        /// Create an ASCII command from the parameters in this instance; the mnemonic alone by default.
        /// </summary>
        protected virtual string Compose()
        {
            return Mnemonic;
        }

        string IAsciiCommand.Compose()
        {
            return Compose();
        }

        /// <summary>
        /// Joins the mnemonic, the head and the parameters, which are separated by commas.
        /// </summary>
        protected string Assemble(string head, params IAsciiCommandParameter[] parameters)
        {
            return Mnemonic + head + string.Join(",", parameters.Select(p => p.ToParameterString()));
        }
    }

    /// <summary>
    /// Base of the commands of the instrument models.
    /// </summary>
    public abstract class PaddedAsciiCommand : AsciiCommand
    {
        protected PaddedAsciiCommand()
        {
        }

        /// <summary>
        /// Use clone constructor.
        /// </summary>
        protected PaddedAsciiCommand(PaddedAsciiCommand x)
            : base(x)
        {
        }
    }

    /// <summary>
    /// Base of the responses to the query commands.
    /// </summary>
    public abstract class AsciiQueryResponse
    {
        protected AsciiQueryResponse()
        {
        }
    }
}
