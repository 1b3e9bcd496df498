// Stand-in for the reader maker's SDK (TechnologySolutions.Rfid.AsciiProtocol), which no registry
// serves: the members the program calls, speaking the reader's ASCII line protocol over a serial
// device opened by name.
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
            Stream opened;
            if (portName.StartsWith("/", StringComparison.Ordinal))
            {
                opened = new FileStream(portName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            }
            else
            {
                SerialPort port = new SerialPort(portName, 115200);
                port.Open();
                opened = port.BaseStream;
            }

            stream = opened;
            new Thread(() => ReadLines(opened)) { IsBackground = true, Name = "Reader " + portName }.Start();
        }

        public void Disconnect()
        {
            Stream closing = Interlocked.Exchange(ref stream, null);
            closing?.Dispose();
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

        private void ReadLines(Stream source)
        {
            byte[] buffer = new byte[256];
            StringBuilder line = new StringBuilder();
            try
            {
                int count;
                while ((count = source.Read(buffer, 0, buffer.Length)) > 0 && stream == source)
                {
                    for (int index = 0; index < count; index++)
                    {
                        char letter = (char)buffer[index];
                        if (letter == '\n')
                        {
                            Dispatch(line.ToString().TrimEnd('\r'));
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

            // The reader went away: the connection is lost.
            Interlocked.CompareExchange(ref stream, null, source);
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
