/*
 * Lets a user pick and register one hot key for a given identifier through an IHotKeyRegistrar.
 * Key presses passed to KeyDown become the candidate key when the registrar accepts the
 * combination, and the Register and Unregister commands hand it to the registrar or remove it.
 * IsKeyValid and IsKeyRegistered are the shared state, and any change to either reruns Refresh to
 * update both commands and the text box. Registrar errors are shown in the text box rather than
 * thrown.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Windows.Forms;
using System.Windows.Input;
using TechnologySolutions.Windows.Forms;

namespace UhfSmartWedge.ViewModels
{
    public class EditHotkeyViewModel : ViewModelBase
    {
        private string textBoxText;
        private bool textBoxEnabled;
        private bool isKeyRegistered;
        private bool isKeyValid;
        private RelayCommand registerCommand;
        private Keys keyToRegister;
        private string identifier;
        private IHotKeyRegistrar registrar;
        private RelayCommand unregisterCommand;

        public EditHotkeyViewModel(string identifier, IHotKeyRegistrar registrar)
        {
            if (string.IsNullOrEmpty(identifier)) { throw new ArgumentNullException("identifier"); }
            if (registrar == null) { throw new ArgumentNullException("registrar"); }

            this.registrar = registrar;
            this.identifier = identifier;

            Register = registerCommand = new RelayCommand(ExecuteRegister, CanExecuteRegister);
            Unregister = unregisterCommand = new RelayCommand(ExecuteUnregister, CanExecuteUnregister);

            // Starts from any key the registrar already holds for this identifier, so the view
            // opens showing it as valid and registered.
            var alreadyRegistered = registrar[identifier];
            if (alreadyRegistered != null)
            {
                IsKeyValid = true;
                IsKeyRegistered = true;
                TextBoxText = alreadyRegistered.KeyCombination.ToString();
                keyToRegister = alreadyRegistered.KeyCombination;
            }

            // Needed even when nothing was registered: the setters only refresh on a change, and
            // without this call the text box would stay at its default disabled state.
            Refresh();
        }

        public bool TextBoxEnabled { get { return textBoxEnabled; } set { Set(() => TextBoxEnabled, ref textBoxEnabled, value); } }

        public string TextBoxText { get { return textBoxText; } set { Set(() => TextBoxText, ref textBoxText, value); } }

        /// <summary>
        /// Set returns true only when the value actually changed, so Refresh runs just on real
        /// changes.
        /// </summary>
        public bool IsKeyRegistered { get { return isKeyRegistered; } set { if (Set(() => IsKeyRegistered, ref isKeyRegistered, value)) { Refresh(); } } }

        public bool IsKeyValid { get { return isKeyValid; } set { if (Set(() => IsKeyValid, ref isKeyValid, value)) { Refresh(); } } }

        public ICommand Register { get; private set; }

        public ICommand Unregister { get; private set; }
        
        public void KeyDown(object sender, KeyEventArgs e)
        {
            // Suppressing the keys stops Windows dinging us.
            e.SuppressKeyPress = true;
            // Rejected combinations are ignored, which leaves the previous candidate key and text
            // in place.
            if (registrar.IsValidKeyCombination(e.KeyData))
            {
                TextBoxText = e.KeyData.ToString();
                keyToRegister = e.KeyData;
                IsKeyValid = true;
                // A newly picked key is not yet registered, so Register becomes available and
                // Unregister does not.
                IsKeyRegistered = false;
            }
        }

        private bool CanExecuteRegister()
        {
            return IsKeyValid && !IsKeyRegistered;
        }

        private bool CanExecuteUnregister()
        {
            return IsKeyRegistered;
        }

        private void ExecuteRegister()
        {
            try
            {
                registrar.Register(identifier, keyToRegister);
                IsKeyRegistered = true;
            }
            catch (Exception ex)
            {
                // The flags stay unchanged on failure, so the commands keep their state, while
                // keyToRegister still holds the key behind the message.
                TextBoxText = ex.Message;
            }
        }

        private void ExecuteUnregister()
        {
            try
            {
                registrar.Unregister(identifier);
                IsKeyRegistered = false;
            }
            catch (Exception ex)
            {
                TextBoxText = ex.Message;
            }
        }

        private void Refresh()
        {
            registerCommand.RaiseCanExecuteChanged();
            unregisterCommand.RaiseCanExecuteChanged();

            // The key can only be edited while nothing is registered, and unregistering makes the
            // text box editable again.
            TextBoxEnabled = !IsKeyRegistered;
        }
    }
}
