// Stand-in for the reader maker's SDK (TechnologySolutions.Rfid.AsciiProtocol), which no registry
// serves: the members the program calls, speaking the reader's ASCII line protocol over a serial
// device opened by name. A device opened as a file stays open, with its one reading thread, for the
// life of the process, since a read blocked on a pty is not released when its stream is disposed.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace TechnologySolutions.Rfid.AsciiProtocol
{
    /// <summary>
    /// Sends command lines to the reader and hands every line it sends back to the responders, in
    /// the order they were added, until one of them consumes it.
    /// </summary>
    public class AsciiCommander
    {
        /// <summary>
        /// How long a synchronous command waits for its OK: or ER: line.
        /// </summary>
        private static readonly TimeSpan ResponseTimeout = TimeSpan.FromSeconds(5);

        /// <summary>
        /// The devices opened as files, by path: a later Connect to the same path takes one up again.
        /// </summary>
        private static readonly Dictionary<string, Device> devices = new Dictionary<string, Device>();

        private readonly List<IAsciiCommandResponder> responders = new List<IAsciiCommandResponder>();
        private readonly SynchronousResponder synchronousResponder = new SynchronousResponder();
        private readonly object executeLock = new object();
        private Stream stream;

        public void AddResponder(IAsciiCommandResponder responder)
        {
            responders.Add(responder);
        }

        /// <summary>
        /// Adds the responder that routes the reply to the command being executed synchronously.
        /// </summary>
        public void AddSynchronousResponder()
        {
            AddResponder(synchronousResponder);
        }

        /// <summary>
        /// Opens the port by name: a device path as a file (a serial device or pty), anything else
        /// (COM3) as a serial port.
        /// </summary>
        public void Connect(string portName)
        {
            Disconnect();
            if (portName.StartsWith("/", StringComparison.Ordinal))
            {
                Device device;
                lock (devices)
                {
                    if (!devices.TryGetValue(portName, out device))
                    {
                        device = new Device { Stream = new FileStream(portName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1) };
                        devices.Add(portName, device);
                        StartReading(portName, device);
                    }
                }

                device.Holder = this;
                stream = device.Stream;
            }
            else
            {
                SerialPort port = new SerialPort(portName, 115200);
                port.Open();
                stream = port.BaseStream;
                StartReading(portName, new Device { Stream = port.BaseStream, Holder = this });
            }
        }

        /// <summary>
        /// Lets go of the reader: a serial port is closed, a device opened as a file stays open.
        /// </summary>
        public void Disconnect()
        {
            Stream closing = Interlocked.Exchange(ref stream, null);
            if (!(closing is FileStream))
            {
                closing?.Dispose();
            }
        }

        /// <summary>
        /// Sends the command's line and waits for the reader's OK: or ER: (or the timeout).
        /// </summary>
        public void Execute(AsciiCommandBase command)
        {
            lock (executeLock)
            {
                command.Response.Clear();
                string line = command.BuildCommandLine();
                Stream current = stream;
                if (current == null)
                {
                    return;
                }

                synchronousResponder.Current = command;
                try
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(line + "\r\n");
                    current.Write(bytes, 0, bytes.Length);
                    current.Flush();
                    command.Response.WaitForCompletion(ResponseTimeout);
                }
                catch (IOException)
                {
                    // A failed write leaves the command without a response.
                }
                finally
                {
                    synchronousResponder.Current = null;
                }
            }
        }

        /// <summary>
        /// Reads the lines of the port on a thread of its own, and hands each to the commander that
        /// holds the port as it arrives; while none does, the line is dropped.
        /// </summary>
        private static void StartReading(string portName, Device device)
        {
            new Thread(() => ReadLines(portName, device)) { IsBackground = true, Name = "Reader " + portName }.Start();
        }

        private static void ReadLines(string portName, Device device)
        {
            Stream source = device.Stream;
            byte[] buffer = new byte[256];
            StringBuilder line = new StringBuilder();
            try
            {
                int count;
                while ((count = source.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int index = 0; index < count; index++)
                    {
                        char letter = (char)buffer[index];
                        if (letter == '\n')
                        {
                            AsciiCommander commander = device.Holder;
                            if (commander != null && commander.stream == source)
                            {
                                commander.Dispatch(line.ToString().TrimEnd('\r'));
                            }

                            line.Clear();
                        }
                        else
                        {
                            line.Append(letter);
                        }
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }

            // The reader went away: the connection is lost, and a later Connect opens the port anew.
            lock (devices)
            {
                if (devices.TryGetValue(portName, out Device found) && found == device)
                {
                    devices.Remove(portName);
                }
            }

            AsciiCommander lost = device.Holder;
            if (lost != null)
            {
                Interlocked.CompareExchange(ref lost.stream, null, source);
            }

            source.Dispose();
        }

        private void Dispatch(string line)
        {
            if (line.Length == 0)
            {
                return;
            }

            foreach (IAsciiCommandResponder responder in responders)
            {
                if (responder.ProcessReceivedLine(line))
                {
                    break;
                }
            }
        }

        /// <summary>
        /// A port's stream, with the commander that holds it.
        /// </summary>
        private class Device
        {
            public Stream Stream;
            public volatile AsciiCommander Holder;
        }

        /// <summary>
        /// Routes the reply to the command being executed synchronously: its CS: line must be the
        /// exact line sent, so a block the reader sends on its own passes on to other responders.
        /// </summary>
        private class SynchronousResponder : IAsciiCommandResponder
        {
            public volatile AsciiCommandBase Current;

            public bool ProcessReceivedLine(string line)
            {
                AsciiCommandBase command = Current;
                if (command == null)
                {
                    return false;
                }

                if (!command.Response.IsStarted && !(line.StartsWith("CS:", StringComparison.Ordinal) && line.Substring(3).Trim() == command.LastCommandLine))
                {
                    return false;
                }

                return command.Responder.ProcessReceivedLine(line);
            }
        }
    }
}
