using TechnologySolutions.AsciiProtocol;
using TechnologySolutions.AsciiProtocol.Services;
using TechnologySolutions.ModelViewViewModel;
using System;

namespace UhfSmartWedge.Services
{
    /// <summary>
    /// Adapts the <see cref="AsciiCommander.ExceptionCaught" /> event into a <see cref="ErrorEventArgs" />
    /// </summary>
    public class ErrorAdapter : IErrorHandler
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorAdapter"/> class.
        /// </summary>
        /// <param name="errorHandler">The error handler.</param>
        public ErrorAdapter(IAnnounce<ErrorEventArgs> errorHandler)
        {
            // A missing announcer fails here at construction rather than at the first reported
            // error.
            if (errorHandler == null) throw new ArgumentNullException("errorHandler");
            this.errorHandler = errorHandler;
        }

        /// <summary>
        /// Raises the error event
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="error">The error.</param>
        public void ReportError(string message, Exception error)
        {
            // Every report goes to the shared announcer with this adapter as sender, so listeners
            // such as ApplicationErrorViewModel receive the message.
            errorHandler.Announce(this, new ErrorEventArgs(message, error));
        }

        /// <summary>
        /// Backing filed for <see cref="errorHandler"/>
        /// </summary>
        private IAnnounce<ErrorEventArgs> errorHandler;
    }
}
