/*
 * Runs commands on the commander only while ReaderState says the reader is in use; otherwise the
 * command is skipped and, when asked, checked by ThrowIfNoResponse. A call that need not wait
 * re-enters Execute on a pool thread.
 */
using System;
using System.Threading;
using TechnologySolutions.Rfid.AsciiProtocol;

namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// Executes commands through the commander while the reader is in use; otherwise they are
    /// cancelled.
    /// </summary>
    public class ReaderCommander : IReaderCommand
    {
        private readonly AsciiCommander commander;
        private readonly ReaderState readerState;

        public ReaderCommander(AsciiCommander commander, ReaderState readerState)
        {
            if (commander == null) throw new ArgumentNullException("commander");
            if (readerState == null) throw new ArgumentNullException("readerState");

            this.commander = commander;
            this.readerState = readerState;
        }

        public void Execute(AsciiCommandBase command, bool waitTillComplete, bool throwIfCancelled)
        {
            if (!waitTillComplete)
            {
                // The queued call waits but passes false for throwing, so the caller's
                // throwIfCancelled has no effect on this path.
                ThreadPool.QueueUserWorkItem(state => Execute(command, true, false));
                return;
            }

            if (readerState.IsInUse)
            {
                commander.Execute(command);
            }

            if (throwIfCancelled)
            {
                command.ThrowIfNoResponse();
            }
        }
    }
}
