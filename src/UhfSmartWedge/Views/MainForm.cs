/*
 * Builds the main window, wires its menu items, status labels, error box and tray icon to view
 * models fetched from the container, and turns global hot key presses into trigger and cache
 * actions. The constructor puts its hot key registrar into the container before fetching any view
 * model, then binds commands and follows properties, and registers the hot keys last. Changes
 * raised off the UI thread are marshalled onto it through OnUiThread. When the form closes, the
 * registrar is disposed and the settings-saving handler is removed.
 */
namespace UhfSmartWedge.Views
{
    using System;
    using System.ComponentModel;
    using System.Configuration;
    using System.Drawing;
    using System.Windows.Forms;
    using CSRegisterHotkey;
    using GalaSoft.MvvmLight.Ioc;
    using GalaSoft.MvvmLight.Views;
    using TechnologySolutions.AsciiProtocol;
    using TechnologySolutions.AsciiProtocol.Services;
    using TechnologySolutions.AsciiProtocol.ViewModels;
    using TechnologySolutions.ModelViewViewModel;
    using TechnologySolutions.Windows.Forms;
    using UhfSmartWedge.ViewModels;

    /// <summary>
    /// The main window: the menu, the status strip, the errors, and the tray icon. It creates the
    /// hot key registrar, which the settings dialog needs, and acts on its keys.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// The order matters: it matches the key values read in RegisterHotKeys, and these strings
        /// are the cases the Pressed handler switches on.
        /// </summary>
        private readonly string[] hotKeyIdentifiers = { "SinglePress", "DoublePress", "ResetCache" };
        private readonly MainViewModel mainViewModel;
        private readonly ViewManager viewManager;
        /// <summary>
        /// Lives as long as the form and is disposed in the FormClosed handler set in the
        /// constructor.
        /// </summary>
        private readonly HotKeyRegistrar hotKeyRegistrar = new HotKeyRegistrar();

        public MainForm()
        {
            this.InitializeComponent();
            // The window and the tray icon share one icon, taken from the "$this.Icon" resource of
            // SettingsForm.
            this.Icon = this.notifyIcon.Icon = (Icon)new ComponentResourceManager(typeof(SettingsForm)).GetObject("$this.Icon");
            this.viewManager = new ViewManager(this, this.notifyIcon);

            // Registered before any view model is fetched, so a view model that resolves
            // IHotKeyRegistrar while it is being built gets this form's registrar.
            SimpleIoc.Default.Register<IHotKeyRegistrar>(() => this.hotKeyRegistrar);
            this.mainViewModel = ViewModelLocator.ViewModel<MainViewModel>();
            ConnectViewModel connectViewModel = ViewModelLocator.ViewModel<ConnectViewModel>();
            TriggerStateViewModel triggerState = ViewModelLocator.ViewModel<TriggerStateViewModel>();
            WedgeViewModel wedge = ViewModelLocator.ViewModel<WedgeViewModel>();
            ApplicationErrorViewModel errors = ViewModelLocator.ViewModel<ApplicationErrorViewModel>();

            // Each binder is kept in its item's Tag, so it stays referenced for as long as the
            // item exists.
            this.connectToolStripMenuItem.Tag = new ToolStripMenuBinder(this.connectToolStripMenuItem).WithSource(connectViewModel.Connections);
            this.Bind(this.settingsToolStripMenuItem, this.mainViewModel.ShowSettingsCommand);
            this.Bind(this.virtualTriggerToolStripMenuItem, this.mainViewModel.ToggleTriggerEnabledCommand);
            this.Bind(this.resetDuplicateCacheToolStripMenuItem, this.mainViewModel.ResetDuplicateCacheCommand);
            this.Bind(this.aboutToolStripMenuItem, this.mainViewModel.ShowAboutCommand);
            this.Bind(this.exitToolStripMenuItem, this.viewManager.ExitCommand);
            this.Bind(this.showToolStripMenuItem, this.viewManager.ShowCommand);
            this.Bind(this.hideToolStripMenuItem, this.viewManager.HideCommand);
            this.Bind(this.trayExitToolStripMenuItem, this.viewManager.ExitCommand);

            this.Follow(this.mainViewModel, "StatusMessage", () => this.statusMessageLabel.Text = this.mainViewModel.StatusMessage);
            this.Follow(triggerState, "TriggerStatus", () => this.triggerStatusLabel.Text = triggerState.TriggerStatus);
            this.Follow(wedge, "LastSent", () => this.lastSentLabel.Text = wedge.LastSent);
            this.Follow(errors, "Messages", () => this.messagesTextBox.Text = errors.Messages);
            // The announcing side may raise this on any thread, so the tray text is set through
            // OnUiThread.
            SimpleIoc.Default.GetInstance<IListenFor<TextEventArgs>>().Announced += (sender, e) => this.OnUiThread(() => this.viewManager.IconText = e.Text);

            // Handled takes the view model's answer, so only keys it acts on stop going further.
            this.KeyDown += (sender, e) => e.Handled = this.mainViewModel.HandleKey(true, e.KeyValue);
            this.KeyUp += (sender, e) => e.Handled = this.mainViewModel.HandleKey(false, e.KeyValue);
            this.Shown += (sender, e) =>
            {
                // Checked once the window has been shown, so hiding acts on a window that is
                // already visible.
                if (this.mainViewModel.ShouldMinimiseIfConnected())
                {
                    this.viewManager.HideCommand.Execute(null);
                }
            };

            this.RegisterHotKeys();
            this.FormClosed += (sender, e) => this.hotKeyRegistrar.Dispose();
        }

        /// <summary>
        /// Registers the hot keys kept in the trigger settings, keeps the keys registered there
        /// whenever the settings are saved, and acts on their presses.
        /// </summary>
        private void RegisterHotKeys()
        {
            Properties.Settings settings = Properties.Settings.Default;
            int[] keyValues = { settings.SinglePressKeyValue, settings.DoublePressKeyValue, settings.ResetCacheKeyValue };
            for (int index = 0; index < this.hotKeyIdentifiers.Length; index++)
            {
                try
                {
                    // Each stored int is cast to Keys; index 1, for example, pairs "DoublePress"
                    // with DoublePressKeyValue.
                    this.hotKeyRegistrar.Register(this.hotKeyIdentifiers[index], (Keys)keyValues[index]);
                }
                catch (Win32Exception error)
                {
                    // A key that fails to register is reported and the loop goes on, so one taken
                    // key doesn't stop the others from registering.
                    SimpleIoc.Default.GetInstance<IErrorHandler>().ReportError("Failed to register the hot key " + (Keys)keyValues[index] + ": " + error.Message, error);
                }
            }

            // Before each save, the stored values are overwritten with the combinations registered
            // now, so a key changed at run time is kept.
            SettingsSavingEventHandler keepKeys = (sender, e) =>
            {
                settings.SinglePressKeyValue = this.KeyValueOf("SinglePress");
                settings.DoublePressKeyValue = this.KeyValueOf("DoublePress");
                settings.ResetCacheKeyValue = this.KeyValueOf("ResetCache");
            };
            settings.SettingsSaving += keepKeys;
            // Settings.Default outlives the form, so without this the handler would keep the
            // closed form referenced and still run on later saves.
            this.FormClosed += (sender, e) => settings.SettingsSaving -= keepKeys;

            ISingleActionTrigger trigger = SimpleIoc.Default.GetInstance<ISingleActionTrigger>();
            this.hotKeyRegistrar.Pressed += (sender, e) =>
            {
                // An identifier not listed here is ignored.
                switch (e.Key.Identifier)
                {
                    case "SinglePress":
                        trigger.SingleActionSinglePress();
                        break;
                    case "DoublePress":
                        trigger.SingleActionDoublePress();
                        break;
                    case "ResetCache":
                        this.mainViewModel.ResetDuplicateCacheCommand.Execute(null);
                        break;
                }
            };
        }

        private int KeyValueOf(string identifier)
        {
            IHotKey key = this.hotKeyRegistrar[identifier];
            // An identifier with no registered key is stored as Keys.None, which is 0.
            return (int)(key == null ? Keys.None : key.KeyCombination);
        }

        private void Bind(ToolStripItem item, System.Windows.Input.ICommand command)
        {
            item.Tag = new ToolStripItemBinder(item, command);
        }

        /// <summary>
        /// Shows a property of a view model now and, on the UI thread, after each change of it.
        /// </summary>
        private void Follow(INotifyPropertyChanged source, string propertyName, Action show)
        {
            // Called once right away, so the label shows the current value before any change is
            // raised.
            show();
            source.PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == propertyName)
                {
                    this.OnUiThread(show);
                }
            };
        }

        private void OnUiThread(Action action)
        {
            if (this.InvokeRequired)
            {
                // BeginInvoke posts the action and returns without waiting, so the thread raising
                // the change is not held up by the UI.
                this.BeginInvoke(action);
            }
            else
            {
                action();
            }
        }
    }
}
