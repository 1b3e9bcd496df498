/*
 * Connects to a reader by a typed name or by one of a list of SelectableCommands, one per serial
 * port name plus the saved name. Every route goes through Connect, which sets the name, connects,
 * adds a command for a new name, selects only that command on success and announces it.
 */
using System;
using System.Collections.ObjectModel;
using System.IO.Ports;
using System.Linq;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using TechnologySolutions.AsciiProtocol.Entities;
using TechnologySolutions.AsciiProtocol.Services;
using TechnologySolutions.ModelViewViewModel;

namespace TechnologySolutions.AsciiProtocol.ViewModels
{
    /// <summary>
    /// Connects to the reader: by <see cref="ConnectionName"/>, or by one of the <see cref="Connections"/>.
    /// </summary>
    public class ConnectViewModel : ViewModelBase
    {
        private readonly IReaderConnection connection;
        private readonly IAnnounce<TextEventArgs> announcer;
        private string connectionName;

        public ConnectViewModel(IReaderConnection connection, IConnectionSettings settings, IAnnounce<TextEventArgs> announcer)
        {
            if (connection == null) throw new ArgumentNullException("connection");
            if (settings == null) throw new ArgumentNullException("settings");
            if (announcer == null) throw new ArgumentNullException("announcer");

            this.connection = connection;
            this.announcer = announcer;

            ConnectionName = settings.ConnectionName;
            ConnectCommand = new RelayCommand(ExecuteConnect);
            Connections = new ObservableCollection<SelectableCommand>();
            // The saved name is appended so it is offered even when no such port exists now;
            // ConnectionFor drops null, empty and repeated names, e.g. ports COM3 and COM4 with
            // saved COM4 give two commands.
            foreach (string name in SerialPort.GetPortNames().Concat(new[] { ConnectionName }))
            {
                ConnectionFor(name);
            }
        }

        /// <summary>
        /// Gets or sets the name of the port that <see cref="ConnectCommand"/> connects to.
        /// </summary>
        public string ConnectionName
        {
            get { return connectionName; }
            set { Set("ConnectionName", ref connectionName, value); }
        }

        public ICommand ConnectCommand { get; private set; }

        /// <summary>
        /// Gets a command for each port, named after it, selected while connected to it.
        /// </summary>
        public ObservableCollection<SelectableCommand> Connections { get; private set; }

        private void ExecuteConnect()
        {
            Connect(ConnectionName);
        }

        private void Connect(string name)
        {
            // Set before connecting, so a name that fails stays shown for editing.
            ConnectionName = name;
            bool isConnected = connection.Connect(name);
            // A typed name gets its own command even when connecting fails.
            ConnectionFor(name);
            foreach (SelectableCommand command in Connections)
            {
                // On failure every command is deselected; on success only the one named is
                // selected.
                command.IsSelected = isConnected && command.Name == name;
            }

            if (isConnected)
            {
                announcer.Announce(this, new TextEventArgs("Connected to " + name));
            }
        }

        private void ConnectionFor(string name)
        {
            if (!string.IsNullOrEmpty(name) && !Connections.Any(command => command.Name == name))
            {
                // Each command keeps its own name, so choosing it reconnects to that port.
                Connections.Add(new SelectableCommand(() => Connect(name)) { Name = name });
            }
        }
    }
}
