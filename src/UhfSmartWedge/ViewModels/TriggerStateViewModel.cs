using TechnologySolutions.Rfid.AsciiProtocol;
using System;
using UhfSmartWedge.Entities;
using GalaSoft.MvvmLight;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// Trigger state view model keeps the <see cref="ITriggerSettings"/> property updated that decides which <see cref="SwitchStateEventArgs"/> to allow into the view model.
    /// </summary>
    /// <remarks>
    /// <para>The <see cref="TriggerStatus"/> property can then be bound.</para>
    /// </remarks>
    public class TriggerStateViewModel : ViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TriggerStateViewModel"/> class.
        /// </summary>
        /// <param name="settings">The settings (<see cref="ITriggerSettings"/>).</param>
        /// <param name="switchState">State of the switch (<see cref="ISwitchState"/>).</param>
        public TriggerStateViewModel(ITriggerSettings settings, ISwitchState switchState)
        {
            if (settings == null) throw new ArgumentNullException("settings");
            if (switchState == null) throw new ArgumentNullException("switchState");

            this.settings = settings;
            this.switchState = switchState;

            // Only IsTriggerEnabled changes the label prefix, so other setting changes are
            // ignored. The name match ignores case.
            this.settings.PropertyChanged += (sender, e) => {
                if("IsTriggerEnabled".Equals(e.PropertyName, StringComparison.OrdinalIgnoreCase))
                {
                    UpdateStatus();
                }
            };

            // Every switch change rebuilds the whole string. TriggerStatus stays null until the
            // first setting or switch change, because the constructor does not compute it.
            this.switchState.SwitchStateChanged += (sender, e) => {
                UpdateStatus();
            };
        }

        
        /// <summary>
        /// Gets or sets the trigger status.
        /// </summary>
        /// <value>
        /// The trigger status.
        /// </value>
        public String TriggerStatus 
        {
            get
            {
                return triggerStatus;
            }
            set
            {
                Set("TriggerStatus",ref triggerStatus, value);
            }
        }
	

		/// <summary>
		/// Updates the trigger status.
		/// </summary>
		private void UpdateStatus()
		{
			// The prefix shows whether the virtual trigger is enabled. For example, enabled with a
			// single press gives "Virtual Trigger: Single pressed".
			String status = settings.IsTriggerEnabled ? "Virtual Trigger: " : "Trigger: ";
			switch (switchState.State)
			{
				case SwitchState.DoublePerformed:
					status = status + "Double pressed";
					break;

				case SwitchState.SinglePerformed:
					status = status + "Single pressed";
					break;

				// Any other SwitchState value is reported as Released.
				default:
					status = status + "Released";
					break;
			}
			TriggerStatus = status;
		}

		/// <summary>
		/// Backing field for <see cref="TriggerStatus" />
		/// </summary>
		private String triggerStatus;

		/// <summary>
		/// Backing field for <see cref="settings" />
		/// </summary>
		private ITriggerSettings settings;

		/// <summary>
		/// Backing field for <see cref="switchState" />
		/// </summary>
		private ISwitchState switchState;
    }
}
