namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// Reader state service
    /// </summary>
    /// <remarks>Determines if the reader is connected and shuts the application down when disconnected.</remarks>
    public interface IReaderState
    {
        /// <summary>
        /// Gets a value indicating whether this instance is connected to the reader.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is connected; otherwise, <c>false</c>.
        /// </value>
        bool IsConnected { get; }
    }
}
