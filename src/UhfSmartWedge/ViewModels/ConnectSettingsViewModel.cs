using System.ComponentModel;
using UhfSmartWedge.Entities;
using System;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// Holds an editable copy of the auto-connect flags. Nothing reaches the underlying settings
    /// until WriteValues runs, so edits stay local until then.
    /// </summary>
    public class ConnectSettingsViewModel:EntityBase,IAutoConnectSettings, INotifyPropertyChanged
    { 
        public ConnectSettingsViewModel(IAutoConnectSettings settings)
        {
            if (settings == null) throw new ArgumentNullException("settings");
            this.settings = settings;
		}

        public bool AutoConnectIsEnabled
        {
            get { return autoConnectIsEnabled; }
            set
            {
                SetProperty(ref autoConnectIsEnabled, value, "AutoConnectIsEnabled");
            }
        }

        public bool AutoConnectIsMinimiseEnabled
        {
            get { return autoConnectIsMinimiseEnabled; }
            set
            {
                SetProperty(ref autoConnectIsMinimiseEnabled, value, "AutoConnectIsMinimiseEnabled");
            }
        }

        /// <summary>
		/// Read all the properties from the configuration
		/// </summary>
		public void ReadValues()
        {
            // Values are loaded through the property setters rather than the fields, so
            // SetProperty can notify any bound controls.
            AutoConnectIsEnabled = settings.AutoConnectIsEnabled;
            AutoConnectIsMinimiseEnabled = settings.AutoConnectIsMinimiseEnabled;
		}

		/// <summary>
		/// Write all the properties to the configuration
		/// </summary>
        public void WriteValues()
        {
            settings.AutoConnectIsEnabled = AutoConnectIsEnabled;
            settings.AutoConnectIsMinimiseEnabled = AutoConnectIsMinimiseEnabled;
        }

		/// <summary>
		/// Backing field for <see cref="AutoConnectIsEnabled" />
		/// </summary>
		private bool autoConnectIsEnabled;

		/// <summary>
		/// Backing field for <see cref="AutoConnectIsMinimiseEnabled" />
		/// </summary>
		private bool autoConnectIsMinimiseEnabled;

		/// <summary>
		/// Backing field for <see cref="settings" />
		/// </summary>
		private IAutoConnectSettings settings;
    }
}
