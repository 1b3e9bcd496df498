/*
 * Two System.Threading timers drive the reader's switch. The interval timer calls OnInterval
 * repeatedly while the trigger is enabled. Each press sends a PushSwitchCommand, sets State, and
 * arms the one-shot release timer, which sets State back to Off. Any settings change re-runs
 * Schedule, so turning the trigger off or changing the interval takes effect at once. Manual
 * single and double presses take the same Press path with no duration.
 */
using System;
using System.Threading;
using TechnologySolutions.AsciiProtocol.Services;
using TechnologySolutions.Rfid.AsciiProtocol;
using TechnologySolutions.Rfid.AsciiProtocol.Commands;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.Services
{
    /// <summary>
    /// Presses the reader's switch in software: every TriggerInterval seconds while the trigger is
    /// enabled, held for TriggerDuration seconds, or, with SingleAction, once; its State is the
    /// press while it lasts.
    /// </summary>
    public class VirtualTrigger : SwitchStateBase, IVirtualTrigger, ISingleActionTrigger
    {
        private readonly ITriggerSettings settings;
        private readonly IReaderCommand readerCommand;
        private readonly IReaderState readerState;
        private readonly Timer intervalTimer;
        private readonly Timer releaseTimer;

        public VirtualTrigger(ITriggerSettings settings, IReaderCommand readerCommand, IReaderState readerState)
        {
            if (settings == null) throw new ArgumentNullException("settings");
            if (readerCommand == null) throw new ArgumentNullException("readerCommand");
            if (readerState == null) throw new ArgumentNullException("readerState");

            this.settings = settings;
            this.readerCommand = readerCommand;
            this.readerState = readerState;

            // Both timers start with no due time, so neither fires until Change is called; their
            // callbacks run on thread pool threads.
            intervalTimer = new Timer(state => OnInterval());
            releaseTimer = new Timer(state => State = SwitchState.Off);
            // Every property change on the settings reschedules, and Change restarts the countdown
            // from now.
            settings.PropertyChanged += (sender, e) => Schedule();
            Schedule();
        }

        public bool IsEnabled
        {
            get { return settings.IsTriggerEnabled; }
        }

        public void SingleActionSinglePress()
        {
            Press(false, null);
        }

        public void SingleActionDoublePress()
        {
            Press(true, null);
        }

        private void Schedule()
        {
            // With TriggerInterval 5, the first press comes 5 s after scheduling and then one
            // every 5 s; when disabled, InfiniteTimeSpan stops the timer.
            TimeSpan interval = IsEnabled ? TimeSpan.FromSeconds(settings.TriggerInterval) : Timeout.InfiniteTimeSpan;
            intervalTimer.Change(interval, interval);
        }

        private void OnInterval()
        {
            // Re-checked because a tick can already be under way when the trigger is turned off.
            if (IsEnabled)
            {
                // With SingleAction set, the duration is null, so the press happens once.
                Press(!settings.IsTriggerSingleNotDouble, settings.SingleAction ? (int?)null : settings.TriggerDuration);
            }
        }

        /// <summary>
        /// Pushes a press of the reader's switch, held for the duration in seconds, or once.
        /// </summary>
        private void Press(bool isDoublePress, int? duration)
        {
            // While disconnected, nothing is sent and State stays as it is.
            if (!readerState.IsConnected)
            {
                return;
            }

            State = isDoublePress ? SwitchState.DoublePerformed : SwitchState.SinglePerformed;
            readerCommand.Execute(new PushSwitchCommand(isDoublePress) { Duration = duration }, waitTillComplete: true, throwIfCancelled: false);
            // A duration of 3 sets State to Off 3 s after the command returns, and null sets it at
            // once; a new press re-arms this one-shot timer.
            releaseTimer.Change(TimeSpan.FromSeconds(duration ?? 0), Timeout.InfiniteTimeSpan);
        }
    }
}
