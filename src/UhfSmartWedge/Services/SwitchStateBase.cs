using TechnologySolutions.Rfid.AsciiProtocol;

namespace UhfSmartWedge.Services
{
    /// <summary>
    /// Manages state change of the switch.
    /// </summary>
	public class SwitchStateBase : ISwitchState
	{
		SwitchState	state;

        /// <summary>
        /// Notify state changes event.
        /// </summary>
		public event System.EventHandler<SwitchStateEventArgs>	SwitchStateChanged;

        /// <summary>
        /// Gets or sets a switch state.
        /// </summary>
		public SwitchState	State
		{
			get { return state; }
			set
			{
				// Assigning the current value raises nothing, so subscribers only see real
				// transitions.
				if ( state != value )
				{
					state = value;
                    OnSwitchStateChanged( state );
				}
			}
		}

        /// <summary>
        /// Invokes a switch state change.
        /// </summary>
        /// <param name="state">Switch state.</param>
		protected virtual void OnSwitchStateChanged( SwitchState state )
		{
			// Raised on the thread that set State; handlers added or removed concurrently may be
			// missed for this change.
			if ( SwitchStateChanged != null )
				SwitchStateChanged( this, new SwitchStateEventArgs( state ) );
		}
	}
}
