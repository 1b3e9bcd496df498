/*
 * Holds two flags, each raising PropertyChanged with its own property name.
 */
using System.ComponentModel;

namespace TechnologySolutions.AsciiProtocol.Services
{
    /// <summary>
    /// Holds whether the reader is in use and connected, raising PropertyChanged for each change.
    /// </summary>
    public class ReaderState : IReaderState
    {
        private bool isConnected;
        private bool isInUse;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsConnected
        {
            get { return isConnected; }
            set { Set(ref isConnected, value, "IsConnected"); }
        }

        public bool IsInUse
        {
            get { return isInUse; }
            set { Set(ref isInUse, value, "IsInUse"); }
        }

        /// <summary>
        /// Raises only on an actual change, e.g. setting IsConnected to true twice raises once.
        /// </summary>
        private void Set(ref bool field, bool value, string propertyName)
        {
            if (field != value)
            {
                field = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
