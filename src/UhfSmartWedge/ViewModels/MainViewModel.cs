using TechnologySolutions.AsciiProtocol.Services;
using GalaSoft.MvvmLight.Command;
using UhfSmartWedge.Entities;
using UhfSmartWedge.Services;
using System;
using System.ComponentModel;
using System.Windows.Input;
using UhfSmartWedge.Views;
using GalaSoft.MvvmLight;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// View Model for the messages displayed in the status bar of the main form.
    /// </summary>
    public class MainViewModel:ViewModelBase
    {
		/// <summary>
		/// Initializes a new instance of the <see cref="MainViewModel"/> class.
		/// </summary>
		/// <param name="autoConnectSettings">The auto connect settings.</param>
		/// <param name="duplicateCheck">The duplicate check.</param>
		/// <param name="readerState">State of the reader.</param>
		/// <param name="triggerSettings">The trigger settings.</param>
		/// <param name="wedge">The wedge.</param>
		/// <exception cref="System.ArgumentNullException">
		/// autoConnectSettings
		/// or
		/// duplicateCheck
		/// or
		/// readerState
		/// or
		/// triggerSettings
		/// or
		/// wedge
		/// </exception>
        public MainViewModel(IAutoConnectSettings autoConnectSettings, IDuplicateCheck duplicateCheck, IReaderState readerState, ITriggerSettings triggerSettings,IKeyboardWedge wedge)
        {
            if (autoConnectSettings == null) throw new ArgumentNullException("autoConnectSettings");
            if(duplicateCheck == null) throw new ArgumentNullException("duplicateCheck");
            if(readerState == null) throw new ArgumentNullException("readerState");
            if (triggerSettings == null) throw new ArgumentNullException("triggerSettings");
			if (wedge == null) throw new ArgumentNullException("wedge");

            this.autoConnectSettings = autoConnectSettings;
            this.duplicateCheck = duplicateCheck;
            this.readerState = readerState;
            this.triggerSettings = triggerSettings;
            this.wedge = wedge;

            // Use the binding between trigger settings and toggle command, listen to the triggger settings property and update
            this.triggerSettings.PropertyChanged += new PropertyChangedEventHandler(Settings_PropertyChanged);

            ResetDuplicateCacheCommand = new RelayCommand(ExecuteResetDuplicateCache);
            ShowAboutCommand = new RelayCommand(ExecuteShowAbout);
            ShowSettingsCommand = new RelayCommand(ExecuteShowSettings);
            // IsSelected is seeded from the current setting because Settings_PropertyChanged only
            // reacts to later changes.
            ToggleTriggerEnabledCommand = new SelectableCommand(ExecuteToggleIsPeriodicTriggerEnabled) { IsSelected = this.triggerSettings.IsTriggerEnabled };
        }         

		/// <summary>
		/// Gets or sets a value indicating whether the trigger is enabled or disabled.
		/// </summary>
		/// <remarks>The value is bound to the settings</remarks>
		/// <value>
		///   <c>true</c> if the trigger is enabled; otherwise, <c>false</c>.
		/// </value>
		public bool IsPeriodicTriggerEnabled 
		{
			get
			{
                // There is no backing field here. Reads and writes go straight to the trigger
                // settings, whose change event then raises IsPeriodicTriggerEnabled, so the toggle
                // command and any binding stay in step.
                return triggerSettings.IsTriggerEnabled;
			}
			set
			{
                triggerSettings.IsTriggerEnabled = value;
			}
		}


		/// <summary>
		/// Gets or sets the status message shown along the bottom of the form
		/// </summary>
		/// <value>
		/// The status message.
		/// </value>
		public string StatusMessage 
		{
			get
			{
				return statusMessage;
			}
			set
			{
				statusMessage = value;
                RaisePropertyChanged("StatusMessage");
			}
		}

		/// <summary>
		/// Returns true when the settings require the minimise after connect
		/// </summary>
		/// <returns></returns>
        public bool ShouldMinimiseIfConnected()
        {
            // Minimise only when the reader is connected and the user has opted in. A disconnected
            // reader never causes a minimise.
            return readerState.IsConnected && autoConnectSettings.AutoConnectIsMinimiseEnabled;
        }

        /// <summary>
        /// Gets the reset duplicate cache command.
        /// </summary>
        public ICommand ResetDuplicateCacheCommand { get; private set; }

		/// <summary>
		/// Gets the show about command.
		/// </summary>
		public ICommand ShowAboutCommand { get; private set; }

		/// <summary>
		/// Gets the show settings command.
		/// </summary>
		public ICommand ShowSettingsCommand { get; private set; }

		/// <summary>
		/// Gets the toggle trigger enabled command.
		/// </summary>
        public ICommand ToggleTriggerEnabledCommand { get; private set; }

        /// <summary>
        /// Handles the given key values.
        /// </summary>
        /// <param name="downNotUp">If set to <c>true</c> the key is down; otherwise up.</param>
        /// <param name="keyValue">The key value to compare against the trigger settings.</param>
        /// <returns>Returns true when the key value is handled</returns>
        public bool HandleKey(bool downNotUp, int keyValue)
        {
            // Claims the key when it matches either the single or the double press value, on key
            // down and key up alike; downNotUp does not change the result. A key set as both still
            // returns true.
            bool handled = false;
            if (triggerSettings.SinglePressKeyValue == keyValue)
            {
                handled = true;
            }
            else if (triggerSettings.DoublePressKeyValue == keyValue)
            {
                handled = true;
            }
            return handled;
        }



		#region Command Implementations

		/// <summary>
		/// Executes the reset duplicate cache.
		/// </summary>
		private void ExecuteResetDuplicateCache()
        {
            // Reset the duplicate cache
            duplicateCheck.Reset();
            // The StatusMessage setter always raises PropertyChanged, even for unchanged text, so
            // repeated resets still refresh the status bar.
            StatusMessage = "Duplicate Cache Reset";
        }

		/// <summary>
		/// Executes the show about box.
		/// </summary>
		private void ExecuteShowAbout()
        {
            using (AboutBoxForm about = new AboutBoxForm())
            {
                // Don't send keyboard input while the form is active
                wedge.HoldOff = true;
                // ShowDialog is modal and blocks, so wedge output is held off while the form is
                // open and resumes once it closes.
                about.ShowDialog();
                wedge.HoldOff = false;
            }
        }

		/// <summary>
		/// Executes the settings form.
		/// </summary>
		private void ExecuteShowSettings()
		{
			using (SettingsForm settings = new SettingsForm())
			{
				// Don't sent keyboard wedge input while the form is active
                wedge.HoldOff = true;
				// Same hold-off as the about box. While the modal settings form is open, scanned
				// data is not typed into its fields.
				settings.ShowDialog();
                wedge.HoldOff = false;
			}
		}

		/// <summary>
		/// Executes the toggle periodic trigger.
		/// </summary>
		private void ExecuteToggleIsPeriodicTriggerEnabled()
        {
            // The toggle goes through the property, so the change lands in the settings and
            // returns via Settings_PropertyChanged to update the command's selected state.
            IsPeriodicTriggerEnabled = !IsPeriodicTriggerEnabled;
        }
		#endregion

		#region Methods

		/// <summary>
		/// Listen to trigger settings events keeping the view model up to date.
		/// </summary>
		/// <param name="sender">The sender (<see cref="ITriggerSettings"/>).</param>
		/// <param name="e">The <see cref="PropertyChangedEventArgs"/> in (<see cref="System.ComponentModel.PropertyChangedEventArgs"/>).</param>
		private void Settings_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This is an exact, case-sensitive name match. Both the command selection and the
            // IsPeriodicTriggerEnabled binding are refreshed from the settings, which stay the
            // single source of the value.
            if ("IsTriggerEnabled".Equals(e.PropertyName))
            {
                (ToggleTriggerEnabledCommand as SelectableCommand).IsSelected = triggerSettings.IsTriggerEnabled;
                RaisePropertyChanged("IsPeriodicTriggerEnabled");
            }
        }

		#endregion

		/// <summary>
		/// Backing field for <see cref="autoConnectSettings" />
		/// </summary>
		private IAutoConnectSettings autoConnectSettings;

		/// <summary>
		/// Backing field for <see cref="duplicateCheck" />
		/// </summary>
		private IDuplicateCheck duplicateCheck;

		/// <summary>
		/// Backing field for <see cref="readerState" />
		/// </summary>
		private IReaderState readerState;

		/// <summary>
		/// Backing field for <see cref="StatusMessage" />
		/// </summary>
		private String statusMessage;

		/// <summary>
		/// Backing field for <see cref="triggerSettings" />
		/// </summary>
		private ITriggerSettings triggerSettings;

		/// <summary>
		/// Backing field for <see cref="wedge" />
		/// </summary>
        private IKeyboardWedge wedge;
    }
}
