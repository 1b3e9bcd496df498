/*
 * Builds the settings dialog by fetching a SettingsViewModel from the view-model locator, loading
 * its stored values, and binding each tab's controls to the matching child view model. Each Bind
 * method takes one child settings object and returns without binding anything when that object is
 * null, so a missing section leaves its tab at the designer defaults. The OK button and the three
 * hot-key rows are wired to view-model commands through ButtonBinder objects kept in each button's
 * Tag. The layout, tooltips, ranges and event hookups come from the designer part of the class.
 */
namespace UhfSmartWedge.Views
{
    using System;
    using System.Windows.Forms;
    using TechnologySolutions.Windows.Forms;
    using UhfSmartWedge.ViewModels;

    public partial class SettingsForm : Form
    {
        /// <summary>
        /// Kept as a field because the settings-folder link handler uses it after construction; it
        /// stays null if the locator returned nothing.
        /// </summary>
        private SettingsViewModel settingsViewModel;

        /// <summary>
        /// The designer's InitializeComponent must run first, because every Bind call below
        /// attaches to controls that it creates.
        /// </summary>
        public SettingsForm()
        {
            this.InitializeComponent();

            this.settingsViewModel = GalaSoft.MvvmLight.Views.ViewModelLocator.ViewModel<SettingsViewModel>();
            // With no view model the form still opens, but nothing is bound. OK then only closes
            // with DialogResult.OK, which the designer set on the button.
            if (this.settingsViewModel != null)
            {
                // ReadValues runs before any binding, so the values the controls pick up come from
                // the loaded settings rather than the view model's initial state.
                this.settingsViewModel.ReadValues();

                this.BindBarcodeSettings(this.settingsViewModel.BarcodeSettings);
                this.BindConnectSettings(this.settingsViewModel.ConnectSettings);
                this.BindDuplicateSettings(this.settingsViewModel.DuplicateSettings);
                this.BindInventorySettings(this.settingsViewModel.InventorySettings);
                this.BindReadTransponderSettings(this.settingsViewModel.ReadSettings);
                this.BindSwitchActionSettings(this.settingsViewModel.SwitchActionSettings);
                this.BindTransponderSettings(this.settingsViewModel.TransponderSettings);
                this.BindTriggerSettings(this.settingsViewModel.TriggerSettings);
                this.BindWedgeSettings(this.settingsViewModel.WedgeSettings);

                // The binder goes into Tag so the button keeps a reference to it as long as the
                // button exists. OK still carries DialogResult.OK, so the command runs and the
                // dialog then closes.
                this.okButton.Tag = new ButtonBinder(this.okButton, this.settingsViewModel.ApplyChangesCommand);

                // Each of the three hot-key rows (single press, double press, reset cache) gets
                // its own EditHotkeyViewModel, and the same helper wires them all.
                this.BindHotKey(this.singleHotKeyTextBox, this.singleHotKeyRegisterButton, this.singleHotKeyUnregisterButton, this.settingsViewModel.SinglePressHotKey);
                this.BindHotKey(this.doubleHotKeyTextBox, this.doubleHotKeyRegisterButton, this.doubleHotKeyUnregisterButton, this.settingsViewModel.DoublePressHotKey);
                this.BindHotKey(this.resetCacheHotKeyTextBox, this.resetCacheHotKeyRegisterButton, this.resetCacheHotKeyUnregisterButton, this.settingsViewModel.ResetCacheHotKey);
            }
        }

        private void BindBarcodeSettings(BarcodeSettingsViewModel barcodeSettings)
        {
            if (barcodeSettings != null)
            {
                // Single-press and double-press settings are separate objects, each with its own
                // Header and Terminator property, so the four text boxes bind to two different
                // sources.
                BindExtensions.DataBind(this.barcodeSingleHeaderTextBox, barcodeSettings.SinglePress, "Header");
                BindExtensions.DataBind(this.barcodeSingleTerminatorTextBox, barcodeSettings.SinglePress, "Terminator");
                BindExtensions.DataBind(this.barcodeDoubleHeaderTextBox, barcodeSettings.DoublePress, "Header");
                BindExtensions.DataBind(this.barcodeDoubleTerminatorTextBox, barcodeSettings.DoublePress, "Terminator");
                BindExtensions.BindCheckState(this.barcodeAlertCheckBox, barcodeSettings, "UseAlert");
            }
        }

        private void BindConnectSettings(ConnectSettingsViewModel settings)
        {
            if (settings != null)
            {
                BindExtensions.BindCheckState(this.autoConnectCheckBox, settings, "AutoConnectIsEnabled");
                BindExtensions.BindCheckState(this.autoConnectMinimiseCheckBox, settings, "AutoConnectIsMinimiseEnabled");
            }
        }

        private void BindDuplicateSettings(DuplicateSettingsViewModel duplicateSettings)
        {
            if (duplicateSettings != null)
            {
                // DataSource is set before SelectedItem is bound, so the stored
                // DuplicateRemovalMode is already one of the combo box's items when the binding
                // selects it.
                this.duplicatesComboBox.DataSource = duplicateSettings.DuplicateRemovalModes;
                this.duplicatesComboBox.DataBindings.Add("SelectedItem", duplicateSettings, "DuplicateRemovalMode");
                BindExtensions.BindCheckState(this.saveDuplicateCacheOnResetCheckBox, duplicateSettings, "DuplicateCacheSaveOnReset");
            }
        }

        private void BindInventorySettings(InventorySettingsViewModel inventorySettings)
        {
            if (inventorySettings != null)
            {
                // Maximum is bound before Value, so the view model's limit is in place on the
                // power bar before the carrier power is applied. OnPropertyChanged pushes each
                // change of the bar straight back to CarrierPower instead of waiting for
                // validation.
                this.inventoryPowerControl.PowerBar.DataBindings.Add("Maximum", inventorySettings, "MaximumCarrierPower");
                this.inventoryPowerControl.PowerBar.DataBindings.Add("Value", inventorySettings, "CarrierPower", true, DataSourceUpdateMode.OnPropertyChanged);
                BindExtensions.BindCheckState(this.inventoryAlertCheckBox, inventorySettings, "UseAlert");
            }
        }

        private void BindReadTransponderSettings(ReadTransponderSettingsViewModel readTransponderSettings)
        {
            if (readTransponderSettings != null)
            {
                // Uses the same Maximum-then-Value order as the inventory power bar, so the read
                // power is checked against the read limit.
                this.readTransponderPowerControl.PowerBar.DataBindings.Add("Maximum", readTransponderSettings, "MaximumCarrierPower");
                this.readTransponderPowerControl.PowerBar.DataBindings.Add("Value", readTransponderSettings, "CarrierPower", true, DataSourceUpdateMode.OnPropertyChanged);
                BindExtensions.Bind(this.readAccessPasswordTextBox, "Text", readTransponderSettings, "AccessPassword");
                // The designer sets Count's minimum to 1 and leaves its maximum at the
                // NumericUpDown default of 100. Offset uses the defaults of 0 to 100.
                this.readCountNumericUpDown.DataBindings.Add("Value", readTransponderSettings, "Count");
                // As with duplicates, the memory-bank list is assigned before SelectedItem is
                // bound.
                this.readMemoryBankComboBox.DataSource = readTransponderSettings.MemoryBanks;
                this.readMemoryBankComboBox.DataBindings.Add("SelectedItem", readTransponderSettings, "MemoryBank");
                this.readOffsetNumericUpDown.DataBindings.Add("Value", readTransponderSettings, "Offset");
                BindExtensions.BindCheckState(this.readAlertCheckBox, readTransponderSettings, "UseAlert");
            }
        }

        private void BindSwitchActionSettings(SwitchActionSettingsViewModel switchActionSettings)
        {
            if (switchActionSettings != null)
            {
                // Both combo boxes take the same SwitchActions list but bind their selection to
                // separate properties, DoublePressAction and SinglePressAction.
                this.doubleSwitchPressComboBox.DataSource = switchActionSettings.SwitchActions;
                this.doubleSwitchPressComboBox.DataBindings.Add("SelectedItem", switchActionSettings, "DoublePressAction");
                this.singleSwitchPressComboBox.DataSource = switchActionSettings.SwitchActions;
                this.singleSwitchPressComboBox.DataBindings.Add("SelectedItem", switchActionSettings, "SinglePressAction");
            }
        }

        private void BindTransponderSettings(TransponderSettingsViewModel transponderSettings)
        {
            if (transponderSettings != null)
            {
                // The transponder tab has a grid of four output kinds (EPC, inventory, read data,
                // read transponder) by two press types. Each cell binds Header and Terminator on
                // that kind's DoublePress or SinglePress object.
                BindExtensions.DataBind(this.doubleEpcHeaderTextBox, transponderSettings.TransponderEpc.DoublePress, "Header");
                BindExtensions.DataBind(this.doubleEpcTerminatorTextBox, transponderSettings.TransponderEpc.DoublePress, "Terminator");
                BindExtensions.DataBind(this.doubleInventoryHeaderTextBox, transponderSettings.Inventory.DoublePress, "Header");
                BindExtensions.DataBind(this.doubleInventoryTerminatorTextBox, transponderSettings.Inventory.DoublePress, "Terminator");
                // The ASCII check boxes bind Checked directly to TransponderAscii's DoublePress
                // and SinglePress values, one flag per press type.
                this.doublePressAsciiCheckBox.DataBindings.Add("Checked", transponderSettings.TransponderAscii, "DoublePress");
                BindExtensions.DataBind(this.doubleReadDataHeaderTextBox, transponderSettings.TransponderData.DoublePress, "Header");
                BindExtensions.DataBind(this.doubleReadDataTerminatorTextBox, transponderSettings.TransponderData.DoublePress, "Terminator");
                BindExtensions.DataBind(this.doubleReadHeaderTextBox, transponderSettings.ReadTransponder.DoublePress, "Header");
                BindExtensions.DataBind(this.doubleReadTerminatorTextBox, transponderSettings.ReadTransponder.DoublePress, "Terminator");

                BindExtensions.DataBind(this.singleEpcHeaderTextBox, transponderSettings.TransponderEpc.SinglePress, "Header");
                BindExtensions.DataBind(this.singleEpcTerminatorTextBox, transponderSettings.TransponderEpc.SinglePress, "Terminator");
                BindExtensions.DataBind(this.singleInventoryHeaderTextBox, transponderSettings.Inventory.SinglePress, "Header");
                BindExtensions.DataBind(this.singleInventoryTerminatorTextBox, transponderSettings.Inventory.SinglePress, "Terminator");
                this.singlePressAsciiCheckBox.DataBindings.Add("Checked", transponderSettings.TransponderAscii, "SinglePress");
                BindExtensions.DataBind(this.singleReadDataHeaderTextBox, transponderSettings.TransponderData.SinglePress, "Header");
                BindExtensions.DataBind(this.singleReadDataTerminatorTextBox, transponderSettings.TransponderData.SinglePress, "Terminator");
                this.singleReadHeaderTextBox.DataBindings.Add("Text", transponderSettings.ReadTransponder.SinglePress, "Header");
                this.singleReadTerminatorTextBox.DataBindings.Add("Text", transponderSettings.ReadTransponder.SinglePress, "Terminator");
            }
        }

        private void BindTriggerSettings(TriggerSettingsViewModel triggerSettings)
        {
            if (triggerSettings != null)
            {
                // Each radio button binds to its own boolean property. The view model has to keep
                // IsVirtualTriggerSinglePress and IsVirtualTriggerDoublePress consistent with each
                // other.
                this.doublePressRadioButton.DataBindings.Add("Checked", triggerSettings, "IsVirtualTriggerDoublePress");
                this.singleActionCheckBox.DataBindings.Add("Checked", triggerSettings, "IsSingleActionEnabled");
                this.singlePressRadioButton.DataBindings.Add("Checked", triggerSettings, "IsVirtualTriggerSinglePress");
                // Duration and Interval are in seconds and limited to 1–999 by the designer. Their
                // tooltip states that duration should be less than interval, but nothing here
                // enforces it.
                this.durationNumericUpDown.DataBindings.Add("Value", triggerSettings, "Duration");
                this.intervalNumericUpDown.DataBindings.Add("Value", triggerSettings, "Interval");
            }
        }

        private void BindWedgeSettings(WedgeSettingsViewModel wedgeSettings)
        {
            if (wedgeSettings != null)
            {
                BindExtensions.BindCheckState(this.wedgeEnabledCheckBox, wedgeSettings, "IsWedgeEnabled");
                BindExtensions.BindCheckState(this.wedgeViaClipboardCheckBox, wedgeSettings, "IsWedgeViaClipboardEnabled");
            }
        }

        /// <summary>
        /// Both "SendKeys Information" link labels share this handler. Each one is marked visited
        /// and the SendKeys documentation page is opened with the shell's default handler.
        /// </summary>
        private void HelpLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            (sender as LinkLabel).Links[0].Visited = true;
            System.Diagnostics.Process.Start("https://msdn.microsoft.com/en-us/library/system.windows.forms.sendkeys(v=vs.90).aspx");
        }

        /// <summary>
        /// A single action fires once instead of repeating for a set time, so the duration value
        /// has no use and its control is disabled. Because the designer attached this handler, it
        /// also runs when data binding changes Checked.
        /// </summary>
        private void SingleActionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            this.durationNumericUpDown.Enabled = !this.singleActionCheckBox.Checked;
        }

        private void settingsFolderLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The handler is attached only to settingsFolderLinkLabel, so sender is that
            // LinkLabel.
            LinkLabel linkLabel = sender as LinkLabel;
            linkLabel.Links[0].Visited = true;
            // Without a view model the click only marks the link as visited.
            if (this.settingsViewModel != null)
            {
                this.settingsViewModel.ShowSettingsLocationCommand.Execute(null);
            }
        }

        /// <summary>
        /// Connects one hot-key row to its view model. The text and enabled state of the box follow
        /// TextBoxText and TextBoxEnabled.
        /// </summary>
        private void BindHotKey(TextBox hotKeyTextBox, Button registerButton, Button unregisterButton, EditHotkeyViewModel hotKeyModel)
        {
            BindExtensions.Bind(hotKeyTextBox, "Text", hotKeyModel, "TextBoxText");
            BindExtensions.Bind(hotKeyTextBox, "Enabled", hotKeyModel, "TextBoxEnabled");
            // Key presses in the box go straight to the view model's KeyDown handler, which
            // decides what TextBoxText shows.
            hotKeyTextBox.KeyDown += new KeyEventHandler(hotKeyModel.KeyDown);
            // Register and Unregister are commands of the hot-key view model. As with OK, each
            // ButtonBinder is kept in its button's Tag so it stays referenced.
            registerButton.Tag = new ButtonBinder(registerButton, hotKeyModel.Register);
            unregisterButton.Tag = new ButtonBinder(unregisterButton, hotKeyModel.Unregister);
        }
    }
}
