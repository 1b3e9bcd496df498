// Stand-in for the reader maker's SDK: see AsciiCommander.cs.
using System;
using System.Globalization;
using System.Text;
using System.Threading;

namespace TechnologySolutions.Rfid.AsciiProtocol
{
    /// <summary>
    /// Takes a line the reader sent; returns true when the line is consumed.
    /// </summary>
    public interface IAsciiCommandResponder
    {
        bool ProcessReceivedLine(string line);
    }

    /// <summary>
    /// A reader command: builds its command line from its properties and takes its results from
    /// the reply, the one to its own synchronous execution or one the reader sends after a
    /// trigger press.
    /// </summary>
    public abstract class AsciiCommandBase
    {
        protected AsciiCommandBase(string commandName)
        {
            CommandName = commandName;
            Response = new AsciiResponse();
            Responder = new CommandResponder(this);
        }

        /// <summary>
        /// Gets the command's identifier, such as .iv.
        /// </summary>
        public string CommandName { get; private set; }

        public IAsciiCommandResponder Responder { get; private set; }

        public AsciiResponse Response { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether the reader only sets the parameters (-n).
        /// </summary>
        public bool TakeNoAction { get; set; }

        public TriState UseAlert { get; set; }

        public string LastCommandLine { get; private set; }

        public string BuildCommandLine()
        {
            StringBuilder line = new StringBuilder(CommandName);
            AppendParameters(line);
            if (UseAlert != TriState.NotSpecified)
            {
                line.Append(" -al ").Append(UseAlert.ToParameter());
            }

            if (TakeNoAction)
            {
                line.Append(" -n");
            }

            LastCommandLine = line.ToString();
            return LastCommandLine;
        }

        public void ThrowIfNoResponse()
        {
            if (!Response.IsComplete)
            {
                throw new AsciiCommandException(this, "No response to " + (LastCommandLine ?? CommandName));
            }
        }

        public void ThrowIfNotOk()
        {
            ThrowIfNoResponse();
            if (!Response.IsSuccessful)
            {
                throw new AsciiCommandException(this, string.Format(CultureInfo.InvariantCulture, "{0} failed: ER: {1} {2}", LastCommandLine, Response.ErrorCode, Response.Messages));
            }
        }

        protected virtual void AppendParameters(StringBuilder line)
        {
        }

        /// <summary>
        /// Takes one header line of the reply, such as BC: 123 as ("BC", "123").
        /// </summary>
        protected virtual void ProcessHeader(string header, string value)
        {
        }

        /// <summary>
        /// Called as the reply ends, before CommandComplete is raised.
        /// </summary>
        protected virtual void OnResponseEnding()
        {
        }

        /// <summary>
        /// Consumes a reply from its CS: line, when the line names this command, to its OK: or ER:.
        /// </summary>
        private class CommandResponder : IAsciiCommandResponder
        {
            private readonly AsciiCommandBase command;

            public CommandResponder(AsciiCommandBase command)
            {
                this.command = command;
            }

            public bool ProcessReceivedLine(string line)
            {
                int colon = line.IndexOf(':');
                string header = colon < 0 ? line : line.Substring(0, colon);
                string value = colon < 0 ? string.Empty : line.Substring(colon + 1).Trim();
                AsciiResponse response = command.Response;

                if (header == "CS")
                {
                    string name = value.Split(' ')[0];
                    if (name != command.CommandName)
                    {
                        return false;
                    }

                    response.Start();
                    return true;
                }

                if (!response.IsStarted || response.IsComplete)
                {
                    return false;
                }

                switch (header)
                {
                    case "OK":
                    case "ER":
                        command.OnResponseEnding();
                        response.Complete(header == "OK", value);
                        break;
                    case "ME":
                        response.AddMessage(value);
                        break;
                    default:
                        command.ProcessHeader(header, value);
                        break;
                }

                return true;
            }
        }
    }

    /// <summary>
    /// The reader's reply to a command.
    /// </summary>
    public class AsciiResponse
    {
        private readonly object sync = new object();

        public event EventHandler CommandStarted;

        public event EventHandler CommandComplete;

        public bool IsStarted { get; private set; }

        public bool IsComplete { get; private set; }

        public bool IsSuccessful { get; private set; }

        /// <summary>
        /// Gets the code of the ER: line, or null.
        /// </summary>
        public string ErrorCode { get; private set; }

        /// <summary>
        /// Gets the ME: lines of the reply.
        /// </summary>
        public string Messages { get; private set; }

        /// <summary>
        /// Gets the number of the ER: line; 0 when there was none.
        /// </summary>
        public int ErrorNumber()
        {
            int number;
            return int.TryParse(ErrorCode, NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : 0;
        }

        internal void Clear()
        {
            lock (sync)
            {
                IsStarted = IsComplete = IsSuccessful = false;
                ErrorCode = Messages = null;
            }
        }

        internal void Start()
        {
            Clear();
            IsStarted = true;
            CommandStarted?.Invoke(this, EventArgs.Empty);
        }

        internal void AddMessage(string message)
        {
            Messages = Messages == null ? message : Messages + " " + message;
        }

        internal void Complete(bool isSuccessful, string errorCode)
        {
            lock (sync)
            {
                IsSuccessful = isSuccessful;
                ErrorCode = isSuccessful ? null : errorCode;
                IsComplete = true;
                Monitor.PulseAll(sync);
            }

            CommandComplete?.Invoke(this, EventArgs.Empty);
        }

        internal void WaitForCompletion(TimeSpan timeout)
        {
            DateTime end = DateTime.UtcNow + timeout;
            lock (sync)
            {
                TimeSpan remaining;
                while (!IsComplete && (remaining = end - DateTime.UtcNow) > TimeSpan.Zero)
                {
                    Monitor.Wait(sync, remaining);
                }
            }
        }
    }

    /// <summary>
    /// A command that got no reply, or an error reply.
    /// </summary>
    public class AsciiCommandException : Exception
    {
        public AsciiCommandException(AsciiCommandBase command, string message)
            : base(message)
        {
            Command = command;
        }

        public AsciiCommandBase Command { get; private set; }
    }
}
