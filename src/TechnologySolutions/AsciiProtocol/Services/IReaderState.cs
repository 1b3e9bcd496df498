using System.ComponentModel;

namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// Reader state service
    /// </summary>
    /// <remarks>Determines if the reader is connected and shuts the application down when disconnected.</remarks>
    public interface IReaderState : INotifyPropertyChanged
    {
        /// <summary>
        /// Gets a value indicating whether this instance is connected to the reader.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is connected; otherwise, <c>false</c>.
        /// </value>
        bool IsConnected { get; }

        /// <summary>
        /// Gets a value indicating whether the reader is in use: set as a connection is made,
        /// before <see cref="IsConnected"/>.
        /// </summary>
        bool IsInUse { get; }
    }
}
