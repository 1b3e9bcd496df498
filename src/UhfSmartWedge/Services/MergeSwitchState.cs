using System.ComponentModel;
using TechnologySolutions.AsciiProtocol.Services;
using TechnologySolutions.Rfid.AsciiProtocol;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.Services 
{
    /// <summary>
    /// Intelligence to determine which switch state should be published.
    /// </summary>
	public class MergeSwitchState : SwitchStateBase 
    {
		SwitchAsynchronousResponder	switchResponder;
		IVirtualTrigger	virtualTrigger;
		ITriggerSettings triggerSettings;

		SwitchState realTriggerState;
		SwitchState virtualTriggerState;
		bool isVirtualTriggerEnabled;

        object syncLock = new object();

        /// <summary>
        /// Intialize the switch state
        /// </summary>
        /// <param name="switchResponder">Switch presses from a hardware device.</param>
        /// <param name="virtualTrigger">Software emulation of a switch press.</param>
        /// <param name="triggerSettings">Determines the switch to use.</param>
		public MergeSwitchState( SwitchAsynchronousResponder switchResponder, IVirtualTrigger virtualTrigger, ITriggerSettings triggerSettings )
		{
			this.switchResponder = switchResponder;
            this.triggerSettings = triggerSettings;
			this.virtualTrigger = virtualTrigger;
            this.isVirtualTriggerEnabled = triggerSettings.IsTriggerEnabled;

            // Handlers stay subscribed for the lifetime of the sources; nothing here unsubscribes.
            this.switchResponder.SwitchStateChanged += OnRealTriggerChange;
            this.virtualTrigger.SwitchStateChanged += OnVirtualTriggerChange;

            this.triggerSettings.PropertyChanged += OnTriggerSettingsChange;
		}

        /// <summary>
        /// The state is read from the sender rather than the event args, so the sender must be a
        /// SwitchAsynchronousResponder.
        /// </summary>
        private void OnRealTriggerChange(object sender, SwitchStateEventArgs e)
        {
            RealTriggerState = (sender as SwitchAsynchronousResponder).State;
        }

        private void OnVirtualTriggerChange(object sender, SwitchStateEventArgs e)
        {
            VirtualTriggerState = (sender as IVirtualTrigger).State;
        }

        /// <summary>
        /// Only IsTriggerEnabled changes the chosen source; other setting changes are ignored.
        /// </summary>
        private void OnTriggerSettingsChange(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("IsTriggerEnabled"))
                IsVirtualTriggerEnabled = (sender as ITriggerSettings).IsTriggerEnabled;
        }

        /// <summary>
        /// Gets the actual state of the hardware device.
        /// </summary>
		public SwitchState RealTriggerState
		{
			get { return realTriggerState; }
			private set
			{
				realTriggerState = value;
				Update( false );
			}
		}

        /// <summary>
        /// Gets the state of the virtual trigger.
        /// </summary>
		public SwitchState VirtualTriggerState
		{
			get { return virtualTriggerState; }
			private set
			{
				virtualTriggerState = value;
				Update( false );
			}
		}

        /// <summary>
        /// Gets an indication if the virtual trigger is active.  This changes the trigger used.
        /// </summary>
		public bool IsVirtualTriggerEnabled
		{
			get { return isVirtualTriggerEnabled; }
			private set
			{
				isVirtualTriggerEnabled = value;
				Update( true );
			}
		}

		/// <summary>
		/// Runs under a lock because hardware and virtual trigger events can arrive on different
		/// threads and both feed the single published State.
		/// </summary>
		void Update( bool changeTriggers )
		{
            lock ( syncLock )
            {
				// When the trigger source switches, Off is published first so a press held on the
				// old source is released before the new source's state appears.
				if ( changeTriggers && State != SwitchState.Off )
					State = SwitchState.Off;

                // Only the enabled source is published; changes from the other source update its
                // field but leave State as it was.
                if ( IsVirtualTriggerEnabled == true )
                    State = VirtualTriggerState;
                else
                    State = RealTriggerState;
            }
		}
	}
}
