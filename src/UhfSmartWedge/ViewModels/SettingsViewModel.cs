using CSRegisterHotkey;
using TechnologySolutions.Windows.Forms;
using GalaSoft.MvvmLight.Command;
using UhfSmartWedge.Entities;
using UhfSmartWedge.Properties;
using UhfSmartWedge.Services;
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.Windows.Input;
using log4net;
using GalaSoft.MvvmLight;

namespace UhfSmartWedge.ViewModels
{
	/// <summary>
	/// View Model for the configuration settings screen
	/// </summary>
	public class SettingsViewModel:ViewModelBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SettingsViewModel"/> class.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <param name="readerConfiguration">The reader configuration.</param>
        /// <param name="hotkeyRegistrar">The hotkey registrar.</param>
        /// <exception cref="System.ArgumentNullException">
        /// settings
        /// or
        /// readerConfiguration
        /// </exception>
        public SettingsViewModel(Settings settings, IReaderConfiguration readerConfiguration,IHotKeyRegistrar hotkeyRegistrar)
        {
            if (settings == null) throw new ArgumentNullException("settings");
            if (readerConfiguration == null) throw new ArgumentNullException("readerConfiguration");

            this.settings = settings;
            this.readerConfiguration = readerConfiguration;

            // The same Settings instance backs every child view model. The barcode and duplicate
            // models receive it on each read and write instead of in their constructors.
            BarcodeSettings = new BarcodeSettingsViewModel();
            ConnectSettings = new ConnectSettingsViewModel(settings);
            DuplicateSettings = new DuplicateSettingsViewModel();
            InventorySettings = new InventorySettingsViewModel(settings);
            ReadSettings = new ReadTransponderSettingsViewModel(settings);
            SwitchActionSettings = new SwitchActionSettingsViewModel(settings);
            TransponderSettings = new TransponderSettingsViewModel(settings);
            TriggerSettings = new TriggerSettingsViewModel(settings);
            WedgeSettings = new WedgeSettingsViewModel(settings);

            // Each identifier names one hotkey in the registrar. Changing a string changes which
            // registration the editor refers to.
            SinglePressHotKey = new EditHotkeyViewModel("SinglePress", hotkeyRegistrar);
            DoublePressHotKey = new EditHotkeyViewModel("DoublePress", hotkeyRegistrar);
            ResetCacheHotKey = new EditHotkeyViewModel("ResetCache", hotkeyRegistrar);

            ApplyChangesCommand = new RelayCommand(ExecuteApplyChanges);
            ShowSettingsLocationCommand = new RelayCommand(ExecuteShowSettingsLocation);
        }

        /// <summary>
        /// Executes the apply changes command
        /// </summary>
        public ICommand ApplyChangesCommand { get; private set; }

        /// <summary>
        /// Gets the barcode model
        /// </summary>
        /// <value>
        /// The barcode settings.
        /// </value>
		public BarcodeSettingsViewModel BarcodeSettings { get; private set; }

        /// <summary>
		/// Gets the connect model 
		/// </summary>
		/// <value>
		/// The connect settings.
		/// </value>
		public ConnectSettingsViewModel ConnectSettings { get; private set; }

		/// <summary>
		/// Gets the cache settings
		/// </summary>
        public DuplicateSettingsViewModel DuplicateSettings { get; private set; }

		/// <summary>
		/// Gets the inventory settings.
		/// </summary>
		/// <value>
		/// The inventory settings.
		/// </value>
        public InventorySettingsViewModel InventorySettings { get; private set; }

		/// <summary>
		/// Gets the read settings.
		/// </summary>
		/// <value>
		/// The read settings.
		/// </value>
        public ReadTransponderSettingsViewModel ReadSettings { get; private set; }


		/// <summary>
		/// Gets the operation settings for Switched action.
		/// </summary>
		/// <value>
		/// The switch action settings.
		/// </value>
        public SwitchActionSettingsViewModel SwitchActionSettings { get; private set; }

		/// <summary>
		/// Gets the operation settings for transponders
		/// </summary>
		/// <value>
		/// The transponder settings.
		/// </value>
        public TransponderSettingsViewModel TransponderSettings { get; private set; }

		/// <summary>
		/// Gets the trigger settings.
		/// </summary>
		/// <value>
		/// The trigger settings.
		/// </value>
        public TriggerSettingsViewModel TriggerSettings { get; private set; }

		/// <summary>
		/// Gets the wedge settings for all wedge configuration
		/// </summary>
		/// <value>
		/// The wedge settings.
		/// </value>
        public WedgeSettingsViewModel WedgeSettings { get; private set; }

		/// <summary>
		/// Gets the show settings location command.
		/// </summary>
        public ICommand ShowSettingsLocationCommand { get; private set; }

        /// <summary>
        /// Gets the single press hot key.
        /// </summary>
        public EditHotkeyViewModel SinglePressHotKey { get; private set; }

        /// <summary>
        /// Gets the double press hot key.
        /// </summary>
        public EditHotkeyViewModel DoublePressHotKey { get; private set; }

        /// <summary>
        /// Gets the reset cache hot key.
        /// </summary>
        public EditHotkeyViewModel ResetCacheHotKey { get; private set; }

		/// <summary>
		/// Reads values from the settings and the reader into the control
		/// </summary>
		public void ReadValues()
        {
            // The reader's maximum carrier power is set before the child ReadValues calls below,
            // so the maximum is in place when the stored powers load.
            InventorySettings.MaximumCarrierPower = readerConfiguration.MaximumCarrierPower;
            ReadSettings.MaximumCarrierPower = readerConfiguration.MaximumCarrierPower;

            BarcodeSettings.ReadFrom(settings);
            ConnectSettings.ReadValues();
            DuplicateSettings.ReadFrom(settings);
            InventorySettings.ReadValues();
            ReadSettings.ReadValues();
            SwitchActionSettings.ReadValues();
            TransponderSettings.ReadValues();
            TriggerSettings.ReadValues();
            WedgeSettings.ReadValues();
        }

        /// <summary>
        /// Writes the values from the control to the settings and reader.
        /// </summary>
        public void WriteValues()
        {
            // The children write into the shared settings first. The reader options below are then
            // taken from the same child models.
            BarcodeSettings.WriteTo(settings);
            ConnectSettings.WriteValues();
            DuplicateSettings.WriteTo(settings);
            InventorySettings.WriteValues();
            ReadSettings.WriteValues();
            SwitchActionSettings.WriteValues();
            TransponderSettings.WriteValues();
            TriggerSettings.WriteValues();
            WedgeSettings.WriteValues();

            // Apply options to the reader
            readerConfiguration.DoublePress = SwitchActionSettings.DoublePressAction;
            // Power and alert values are copied to the reader configuration only after every child
            // has written its values.
            readerConfiguration.InventoryCarrierPower =  InventorySettings.CarrierPower;
            readerConfiguration.ReadCarrierPower = ReadSettings.CarrierPower;
            readerConfiguration.SinglePress = SwitchActionSettings.SinglePressAction;
            readerConfiguration.BarcodeAlert = BarcodeSettings.UseAlert;
            readerConfiguration.InventoryAlert = InventorySettings.UseAlert;
            readerConfiguration.ReadAlert = ReadSettings.UseAlert;

            // Save the settings (we should only get here if the settings validated
            Settings.Default.Save();

            // Settings may require writng to reader
            try
            {
                // Reader failures are logged and swallowed so the settings already saved stay
                // saved. No error reaches the user from here.
                readerConfiguration.ApplySettingsIfConnected();
            }
            catch (Exception err)
            {
                ILog log = LogManager.GetLogger(typeof(SettingsViewModel));
                log.Error("WriteValues", err);
            }
        }

        #region Command Methods
        /// <summary>
        /// Execute apply changes
        /// </summary>
        private void ExecuteApplyChanges()
        {
            WriteValues();
        }

        /// <summary>
        /// Opens the folder holding the settings file
        /// </summary>
        private void ExecuteShowSettingsLocation()
        {
            // Would be C:\Users\#user_name#\AppData\Local\[CompanyName]\[ProductName]\ under Windows XP
            string cfgPath = Path.GetDirectoryName(GetDefaultExeConfigPath(ConfigurationUserLevel.PerUserRoamingAndLocal));

            // The folder appears only once user settings have been saved, so a save is forced when
            // it is missing.
            if (!Directory.Exists(cfgPath))
            {
                // Save any changes so there is a file to show
                Properties.Settings.Default.Save();
            }

            // The folder is checked again because the save may still not create it. In that case a
            // message is shown instead.
            if (Directory.Exists(cfgPath))
            {
                // Starting a directory path opens it in the Windows shell's folder view.
                System.Diagnostics.Process.Start(cfgPath);
            }
            else
            {
                MessageBox.Show("Failed to locate the settings file");
            }
        }
        #endregion

        /// <summary>
        /// Gets the default settings file that would be used by the application based on the user level
        /// </summary>
        /// <param name="userLevel">The user level to look at to find the settings file.</param>
        /// <returns>The path for the settings file.</returns>
        public static string GetDefaultExeConfigPath(ConfigurationUserLevel userLevel)
        {
            try
            {
                var configFile = ConfigurationManager.OpenExeConfiguration(userLevel);
                return configFile.FilePath;
            }
            catch (ConfigurationException e)
            {
                // When the file cannot be loaded, the exception's Filename still names the file
                // that failed, so callers still get a location.
                return e.Filename;
            }
        }

		/// <summary>
		/// Backing field for <see cref="readerConfiguration" />
		/// </summary>
		private IReaderConfiguration readerConfiguration;

		/// <summary>
		/// Backing field for <see cref="settings" />
		/// </summary>
		private Settings settings;
    }
}
