using System;

namespace TechnologySolutions.AsciiProtocol
{
    /// <summary>
    /// Takes the errors to report to the user.
    /// </summary>
    public interface IErrorHandler
    {
        void ReportError(string message, Exception error);
    }
}
