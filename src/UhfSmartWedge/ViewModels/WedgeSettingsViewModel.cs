using GalaSoft.MvvmLight;
using System;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// View model for displaying the <see cref="IWedgeSettings"/>
    /// </summary>
    public class WedgeSettingsViewModel:ViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="WedgeSettingsViewModel" /> class.
        /// </summary>
        /// <param name="settings">The settings.</param>
        public WedgeSettingsViewModel (IWedgeSettings settings)
        {
            if (settings == null) throw new ArgumentNullException("settings");
            // The two flags form an editable copy. They reach the settings only when WriteValues
            // runs.
            this.settings = settings;
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="WedgeSettingsViewModel"/> is running on wedge.
        /// </summary>
        public bool IsWedgeEnabled
        {
            get {   return isWedgeEnabled; }
            set {   Set("IsWedgeEnabled",ref isWedgeEnabled, value);   }
        }
        /// <summary>
        /// Gets or sets a value indicating whether we are sending data via the clipboard.
        /// </summary>
        public bool IsWedgeViaClipboardEnabled
        {
            get { return isWedgeViaClipboardEnabled; }
            set { Set("IsWedgeViaClipboardEnabled",ref isWedgeViaClipboardEnabled, value); }
        }

        /// <summary>
        /// Reads the value from the settings.
        /// </summary>
        public void ReadValues()
        {
            // Stored values are loaded through Set so bindings are notified. Until this runs, both
            // flags read false.
            IsWedgeEnabled = settings.IsWedgeEnabled;
            IsWedgeViaClipboardEnabled = settings.IsWedgeViaClipboard;
        }

        /// <summary>
        /// Writes the values to the settings.
        /// </summary>
        public void WriteValues()
        {
            // IsWedgeViaClipboardEnabled maps to the settings property IsWedgeViaClipboard. A
            // WedgeService holding the same settings reads them on every send, so changes apply
            // from the next send.
            settings.IsWedgeEnabled = IsWedgeEnabled;
            settings.IsWedgeViaClipboard = IsWedgeViaClipboardEnabled;
        }
        /// <summary>
        /// Backing filed for <see cref="IsWedgeEnabled"/>
        /// </summary>
        private bool isWedgeEnabled;
        /// <summary>
        /// Backing filed for <see cref="IsWedgeViaClipboardEnabled"/>
        /// </summary>
        private bool isWedgeViaClipboardEnabled;
        /// <summary>
        /// Backing field for <see cref="settings"/>
        /// </summary>
        private IWedgeSettings settings;
    }
}
