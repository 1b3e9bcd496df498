// Stand-in for the reader maker's SDK: see AsciiCommander.cs.
using System;

namespace TechnologySolutions.Rfid.AsciiProtocol
{
    /// <summary>
    /// The state of a switch, and its changes.
    /// </summary>
    public interface ISwitchState
    {
        event EventHandler<SwitchStateEventArgs> SwitchStateChanged;

        SwitchState State { get; }
    }

    public class SwitchStateEventArgs : EventArgs
    {
        public SwitchStateEventArgs(SwitchState state)
        {
            State = state;
        }

        public SwitchState State { get; private set; }
    }

    /// <summary>
    /// Takes the SW: single, SW: double and SW: off lines the reader sends on its own when
    /// asynchronous switch reports are on.
    /// </summary>
    public class SwitchAsynchronousResponder : IAsciiCommandResponder, ISwitchState
    {
        public event EventHandler<SwitchStateEventArgs> SwitchStateChanged;

        public SwitchState State { get; private set; }

        public bool ProcessReceivedLine(string line)
        {
            if (!line.StartsWith("SW:", StringComparison.Ordinal))
            {
                return false;
            }

            switch (line.Substring(3).Trim())
            {
                case "single":
                    Change(SwitchState.SinglePerformed);
                    break;
                case "double":
                    Change(SwitchState.Double);
                    break;
                case "off":
                    Change(SwitchState.Off);
                    break;
            }

            return true;
        }

        private void Change(SwitchState state)
        {
            if (State != state)
            {
                State = state;
                SwitchStateChanged?.Invoke(this, new SwitchStateEventArgs(state));
            }
        }
    }

    /// <summary>
    /// Logs every line the reader sends and consumes none.
    /// </summary>
    public class LoggerResponder : IAsciiCommandResponder
    {
        private static readonly log4net.ILog Log = log4net.LogManager.GetLogger(typeof(LoggerResponder));

        public bool ProcessReceivedLine(string line)
        {
            Log.Debug(line);
            return false;
        }
    }
}
