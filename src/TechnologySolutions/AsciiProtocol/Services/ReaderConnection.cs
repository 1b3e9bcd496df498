/*
 * Connects and disconnects the commander while keeping ReaderState and the saved connection name
 * in step. Connect always disconnects first; on success it marks the reader in use, then
 * connected, and saves the name. On any failure it disconnects again, reports the error and
 * returns false; Dispose simply disconnects.
 */
using System;
using TechnologySolutions.AsciiProtocol.Entities;
using TechnologySolutions.Rfid.AsciiProtocol;

namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// Connects the commander to the reader. The reader is first marked in use, which is when it
    /// is configured, then connected.
    /// </summary>
    public class ReaderConnection : IReaderConnection, IDisposable
    {
        private readonly AsciiCommander commander;
        private readonly IErrorHandler errorHandler;
        private readonly IConnectionSettings settings;
        private readonly ReaderState readerState;

        public ReaderConnection(AsciiCommander commander, IErrorHandler errorHandler, IConnectionSettings settings, ReaderState readerState)
        {
            if (commander == null) throw new ArgumentNullException("commander");
            if (errorHandler == null) throw new ArgumentNullException("errorHandler");
            if (settings == null) throw new ArgumentNullException("settings");
            if (readerState == null) throw new ArgumentNullException("readerState");

            this.commander = commander;
            this.errorHandler = errorHandler;
            this.settings = settings;
            this.readerState = readerState;
        }

        public bool Connect(string connectionName)
        {
            Disconnect();
            try
            {
                commander.Connect(connectionName);
                // IsInUse goes true before IsConnected, so ReaderCommander, which executes only
                // while in use, runs commands issued by handlers of either change.
                readerState.IsInUse = true;
                readerState.IsConnected = true;
                // The name is saved only after connecting succeeds, so a failed name is never
                // remembered.
                settings.ConnectionName = connectionName;
                return true;
            }
            catch (Exception error)
            {
                // Puts both flags back to false whichever step threw; the report reads e.g.
                // "Failed to connect to COM3: " followed by the exception message.
                Disconnect();
                errorHandler.ReportError(string.Format("Failed to connect to {0}: {1}", connectionName, error.Message), error);
                return false;
            }
        }

        public void Disconnect()
        {
            // Clears the flags in the reverse of Connect's order: connected first, then in use.
            commander.Disconnect();
            readerState.IsConnected = false;
            readerState.IsInUse = false;
        }

        public void Dispose()
        {
            Disconnect();
        }
    }
}
