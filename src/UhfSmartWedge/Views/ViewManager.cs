/*
 * Manages the main window together with a system tray icon. Minimising the window, or closing it
 * from the title bar, hides it to the tray instead of ending the program. Only ExitCommand sets
 * the flag that lets a close go through, after which the tray icon is removed. Exit, Hide and Show
 * are exposed as commands for menus, and double-clicking the icon runs Show.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace UhfSmartWedge.Views
{
    public class ViewManager
    {
        private Form applicationForm;
        NotifyIcon systemTrayNotifyIcon;
        string iconText;

        /// <summary>
        /// Intialize the form and system tray appereance.
        /// </summary>
        /// <param name="applicationForm"></param>
        /// <param name="notifyIcon"></param>
        public ViewManager(Form applicationForm, NotifyIcon notifyIcon)
        {
            if (applicationForm == null)
                throw new ArgumentNullException("applicationForm");

            if (notifyIcon == null)
                throw new ArgumentNullException("notifyIcon");

            this.applicationForm = applicationForm;
            this.applicationForm.FormClosed += Form_FormClosed;
            this.applicationForm.FormClosing += Form_FormClosing;
            this.applicationForm.Resize += Form_Resize;

            systemTrayNotifyIcon = notifyIcon;

            ExitCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ExitMainForm);
            HideCommand = new GalaSoft.MvvmLight.Command.RelayCommand(HideMainForm);
            ShowCommand = new GalaSoft.MvvmLight.Command.RelayCommand(ShowMainForm);
            systemTrayNotifyIcon.DoubleClick += OnDoubleClick;
        }

        public string IconText
        {
            get { return iconText; }
            set
            {
                if (iconText != value)
                {
                    iconText = value;
                    // The tray text is prefixed with the product name, and the same value is also
                    // shown as a five-second balloon.
                    systemTrayNotifyIcon.Text = string.Format(CultureInfo.CurrentUICulture, "{0} : {1}", Application.ProductName, value);
                    systemTrayNotifyIcon.ShowBalloonTip(5000, Application.ProductName, value, ToolTipIcon.Info);

                    // If just duplicate data, so the text is available to other notifications.
                    iconText = string.Empty;
                }
            }
        }

        private void OnDoubleClick(object sender, EventArgs e)
        {
            ShowCommand.Execute(null);
        }

        public System.Windows.Input.ICommand ExitCommand { get; private set; }
        public System.Windows.Input.ICommand HideCommand { get; private set; }
        public System.Windows.Input.ICommand ShowCommand { get; private set; }

        /// <summary>
        /// Distinguishes a deliberate exit from the user closing the window, which Form_FormClosing
        /// would otherwise cancel.
        /// </summary>
        private bool IsExitRequested { get; set; }

        private void HideMainForm()
        {
            // The check stops a repeated balloon when minimise and close both lead here while the
            // window is already hidden.
            if (applicationForm.Visible == true)
            {
                applicationForm.Hide();
                systemTrayNotifyIcon.Visible = true;
                systemTrayNotifyIcon.ShowBalloonTip(10000, Application.ProductName, "Minimised to system tray", ToolTipIcon.Info);
            }
        }

        private void ShowMainForm()
        {
            // An already visible window only receives focus; a minimised one is then also restored
            // to normal size.
            if( applicationForm.Visible == false )
                applicationForm.Visible = true;
            else
                applicationForm.Focus();

            if (applicationForm.WindowState == FormWindowState.Minimized)
                applicationForm.WindowState = FormWindowState.Normal;
        }

        private void ExitMainForm()
        {
            IsExitRequested = true;
            applicationForm.Close();
            
        }

        private void Form_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The icon is hidden before it is disposed so that it does not linger in the tray
            // after the program exits.
            systemTrayNotifyIcon.Visible = false;
            systemTrayNotifyIcon.Dispose();
        }

        /// <summary>
        /// Event called if user is trying to close the application form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close is cancelled; other close reasons, or a close started by
            // ExitMainForm, proceed.
            if (e.CloseReason == CloseReason.UserClosing &&
                IsExitRequested == false)
            {
                e.Cancel = true;
                HideMainForm();
            }
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            if (applicationForm.WindowState == FormWindowState.Minimized)
                HideMainForm();
        }

    }
}
