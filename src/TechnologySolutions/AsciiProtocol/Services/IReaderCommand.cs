using TechnologySolutions.Rfid.AsciiProtocol;

namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// Executes commands on the reader.
    /// </summary>
    public interface IReaderCommand
    {
        /// <summary>
        /// Executes the command, waiting for its reply when asked.
        /// </summary>
        /// <param name="command">The command.</param>
        /// <param name="waitTillComplete">If set to <c>true</c> returns once the reader replied.</param>
        /// <param name="throwIfCancelled">If set to <c>true</c> throws <see cref="AsciiCommandException"/>
        /// when the command got no reply or was not run.</param>
        void Execute(AsciiCommandBase command, bool waitTillComplete, bool throwIfCancelled);
    }
}
