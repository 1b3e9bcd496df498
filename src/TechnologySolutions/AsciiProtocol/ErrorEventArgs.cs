using System;

namespace TechnologySolutions.AsciiProtocol
{
    /// <summary>
    /// An error to show, with the exception behind it.
    /// </summary>
    public class ErrorEventArgs : EventArgs
    {
        public ErrorEventArgs(string message, Exception error)
        {
            Message = message;
            Error = error;
        }

        public string Message { get; private set; }

        public Exception Error { get; private set; }
    }
}
