namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// Connects to the reader by the name of its port.
    /// </summary>
    public interface IReaderConnection
    {
        /// <summary>
        /// Connects to the named port; returns false, with the error reported, when it fails.
        /// </summary>
        bool Connect(string connectionName);

        void Disconnect();
    }
}
