/*
 * Drives the program's windows end to end against a ReaderStandIn on its pty: menus, the settings
 * dialog and saved settings, the About box, hot keys, trigger status and the text the wedge types.
 * xUnit builds a new instance for each test, so every test gets its own reader and freshly reset
 * services from the field initializers. Dispose tears them down in order: the main window through
 * its Exit item if one was opened, then the services, then the reader they were connected to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Views;
using TechnologySolutions.Rfid.AsciiProtocol;
using TechnologySolutions.Windows.Forms;
using UhfSmartWedge.ViewModels;
using UhfSmartWedge.Views;
using Xunit;

namespace UhfSmartWedge.Tests
{
    /// <summary>
    /// The program's windows as Program.Main opens them, under Xvfb, connected to the reader stand-in.
    /// </summary>
    public class ProgramTests : IDisposable
    {
        private readonly ReaderStandIn reader = new ReaderStandIn();
        private readonly Program program = new Program();
        private MainForm window;

        public void Dispose()
        {
            if (window != null)
            {
                MenuItem(window, "exitToolStripMenuItem").PerformClick();
            }

            program.Dispose();
            reader.Dispose();
        }

        [Fact]
        public void TheMainWindowListsThePortConnectedAndTogglesTheVirtualTrigger()
        {
            program.Connect(reader.PortName);
            OpenMainWindow();

            // The port's item is found by its text, the pty path, and must be the only such item.
            ToolStripItem port = MenuItem(window, "connectToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>().Single(item => item.Text == reader.PortName);
            Assert.True(((ToolStripMenuItem)port).Checked);

            ToolStripMenuItem trigger = MenuItem(window, "virtualTriggerToolStripMenuItem");
            trigger.PerformClick();
            Assert.True(trigger.Checked);
            Assert.True(program.Settings.IsTriggerEnabled);
            trigger.PerformClick();
            Assert.False(trigger.Checked);
        }

        [Fact]
        public void TheSettingsDialogIsFilledFromTheSettingsAndOkSavesThem()
        {
            program.Settings.BarcodeSingleHeader = "H";
            program.Settings.TriggerInterval = 7;
            OpenMainWindow();

            using (SettingsForm settings = new SettingsForm())
            {
                settings.Show();
                Assert.Equal(7, ((NumericUpDown)Find(settings, "intervalNumericUpDown")).Value);
                TextBox header = (TextBox)Find(settings, "barcodeSingleHeaderTextBox");
                Assert.Equal("H", header.Text);
                header.Text = "J";
                ((Button)Find(settings, "okButton")).PerformClick();
            }

            // Reload discards in-memory values and reads the saved ones, so "J" here proves OK
            // saved it rather than only setting it.
            program.Settings.Reload();
            Assert.Equal("J", program.Settings.BarcodeSingleHeader);
        }

        [Fact]
        public void SettingsLeftAtTheirDefaultsReadBackAsTheirDefaultsOnceSaved()
        {
            // From no saved settings file, and not through the harness, which assigns every setting.
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Only config folders named after this test assembly plus an underscore are cleared.
            foreach (string file in Directory.GetFiles(folder, "user.config", SearchOption.AllDirectories))
            {
                if (Path.GetFileName(Path.GetDirectoryName(file)).StartsWith(GetType().Assembly.GetName().Name + "_"))
                {
                    File.Delete(file);
                }
            }

            // A fresh instance rather than Program.Settings, so only ConnectionName has been
            // assigned before Save.
            Properties.Settings settings = new Properties.Settings();
            settings.ConnectionName = reader.PortName;
            settings.Save();

            // A second fresh instance reads what was saved, so an untouched setting must come back
            // as its default.
            Assert.Equal("{ENTER}", new Properties.Settings().BarcodeSingleTerminator);
        }

        [Fact]
        public void AboutShowsTheProductAndOkClosesIt()
        {
            OpenMainWindow();
            string shown = null;
            // The About click only returns once the box is closed, so this timer, ticking in the
            // box's message loop every 200 ms, reads the label and clicks OK; ticks before the box
            // opens do nothing.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                AboutBoxForm about = Application.OpenForms.OfType<AboutBoxForm>().SingleOrDefault();
                if (about != null)
                {
                    timer.Stop();
                    shown = Find(about, "productLabel").Text;
                    ((Button)Find(about, "okButton")).PerformClick();
                }
            };
            timer.Start();

            MenuItem(window, "aboutToolStripMenuItem").PerformClick();

            Assert.Equal("UHF Smart Wedge", shown);
        }

        [Fact]
        public void AHotKeyRegisteredOnTheTriggerTabIsKeptAndPressesTheTrigger()
        {
            const Keys Saved = Keys.Control | Keys.Alt | Keys.F9;
            const Keys Key = Keys.Control | Keys.Alt | Keys.F10;
            program.Settings.SinglePressKeyValue = (int)Saved;
            program.Connect(reader.PortName);
            OpenMainWindow();

            using (SettingsForm settings = new SettingsForm())
            {
                settings.Show();
                ((TabControl)Find(settings, "tabControl1")).SelectedTab = (TabPage)Find(settings, "switchTabPage");
                TextBox box = (TextBox)Find(settings, "singleHotKeyTextBox");
                Button register = (Button)Find(settings, "singleHotKeyRegisterButton");
                Button unregister = (Button)Find(settings, "singleHotKeyUnregisterButton");

                // The key saved from the last run, given up and registered again as shown.
                unregister.PerformClick();
                // Unregistering enables the text box and registering disables it, so its state
                // shows whether a key is held.
                Assert.True(box.Enabled);
                register.PerformClick();
                Assert.False(box.Enabled);
                Assert.Equal(Saved, program.Get<IHotKeyRegistrar>()["SinglePress"].KeyCombination);

                unregister.PerformClick();
                // Feeds the key press to the view model behind the text box, which shows the
                // combination as Keys.ToString gives it.
                program.Get<SettingsViewModel>().SinglePressHotKey.KeyDown(null, new KeyEventArgs(Key));
                Assert.Equal(Key.ToString(), box.Text);
                register.PerformClick();
                ((Button)Find(settings, "okButton")).PerformClick();
            }

            Assert.Equal((int)Key, program.Settings.SinglePressKeyValue);
            HotKeyRegistrarTests.SendHotKey(program.Get<IHotKeyRegistrar>(), "SinglePress");
            Program.WaitUntil(() => program.Typed.Length > 0);
            // Typed collects SendKeys text, so the terminator appears as the literal {ENTER} after
            // the barcode the default single press reads.
            Assert.Equal(ReaderStandIn.Barcode + "{ENTER}", program.Typed);
        }

        [Fact]
        public void TheTriggerStatusShowsEachPress()
        {
            List<string> statuses = StatusesOnConnecting();

            reader.Press("double");
            // Waits for the two statuses of one double press; connecting itself is expected to add
            // none.
            Program.WaitUntil(() => statuses.Count == 2);

            Assert.Equal(new[] { "Trigger: Double pressed", "Trigger: Released" }, statuses);

            // Enabled when the program starts, the virtual trigger is the one shown, not the reader's.
            program.Settings.IsTriggerEnabled = true;
            // Restart builds new services from the settings as they now are, and
            // StatusesOnConnecting then subscribes to the new view model.
            program.Restart();
            statuses = StatusesOnConnecting();
            reader.Press("double");
            // A condition that is never true makes this a plain 1.5 second pause that keeps
            // messages flowing.
            Program.WaitUntil(() => false, 1.5);

            Assert.Empty(statuses);
        }

        [Fact]
        public void TheWedgeTypesIntoTheFocusedWindow()
        {
            // The text box turns Enter into CRLF and the helper drops the CR, so the 13 digit
            // barcode reads back as 14 characters ending in a newline.
            Assert.Equal(ReaderStandIn.Barcode + "\n", TypedIntoAFocusedWindow(ReaderStandIn.Barcode.Length + 1));
        }

        [Fact]
        public void AnOutputInSeveralPartsIsTypedInOrderAndTheLastPartShowsAsSent()
        {
            program.Settings.SwitchSinglePressAction = SwitchAction.Inventory;
            string expected = ReaderStandIn.FirstEpc + "\n" + ReaderStandIn.SecondEpc + "\n";

            Assert.Equal(expected, TypedIntoAFocusedWindow(expected.Length));
            // LastSent holds only the final part, in its SendKeys form, while the window received
            // each EPC followed by a newline.
            Assert.Equal(ReaderStandIn.SecondEpc + "{ENTER}", program.Get<WedgeViewModel>().LastSent);
        }

        [Fact]
        public void TheClipboardRoutePastesTheTextAndPutsTheClipboardBack()
        {
            program.Settings.IsWedgeViaClipboard = true;
            Clipboard.SetText("earlier");

            Assert.Equal(ReaderStandIn.Barcode + "\n", TypedIntoAFocusedWindow(ReaderStandIn.Barcode.Length + 1));
            // The wedge pasted through the clipboard, which must hold its earlier text again
            // afterwards.
            Assert.Equal("earlier", Clipboard.GetText());
        }

        private static ToolStripMenuItem MenuItem(Form form, string name)
        {
            // Searches only the top level items of the main menu; Single throws unless exactly one
            // has the name.
            return form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().Single(item => item.Name == name);
        }

        private static Control Find(Form form, string name)
        {
            // Searches nested controls too, such as those on tab pages; Single throws unless
            // exactly one matches.
            return form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Connects, opens the main window, then presses the trigger while another window has the
        /// focus; returns what was typed into it, once it is as long as expected.
        /// </summary>
        private string TypedIntoAFocusedWindow(int length)
        {
            program.Connect(reader.PortName);
            OpenMainWindow();
            using (Form focused = new Form())
            {
                TextBox text = new TextBox { Multiline = true, Dock = DockStyle.Fill };
                focused.Controls.Add(text);
                focused.Show();
                focused.Activate();
                // Activation is not immediate, so this retries until the form is active and its
                // text box takes the focus, or ten seconds pass.
                Program.WaitUntil(() => Form.ActiveForm == focused && text.Focus());

                reader.Press("single");
                // After ten seconds it returns whatever arrived, so a short output fails the
                // caller's assertion rather than hanging.
                Program.WaitUntil(() => text.Text.Replace("\r", string.Empty).Length >= length);
                return text.Text.Replace("\r", string.Empty);
            }
        }

        private List<string> StatusesOnConnecting()
        {
            List<string> statuses = new List<string>();
            TriggerStateViewModel model = program.Get<TriggerStateViewModel>();
            // Subscribes before connecting so statuses raised while connecting are collected too.
            model.PropertyChanged += (sender, e) => statuses.Add(model.TriggerStatus);
            program.Connect(reader.PortName);
            return statuses;
        }

        /// <summary>
        /// Opens the main window as Program.Main does.
        /// </summary>
        private void OpenMainWindow()
        {
            FormsNavigator navigator = (FormsNavigator)program.Get<INavigationService>();
            navigator.NavigateTo(typeof(MainViewModel).FullName);
            window = (MainForm)navigator.ActiveView;
            window.Show();
            // Processes the messages Show queued, so the window has handled them before the test
            // goes on.
            Application.DoEvents();
        }
    }
}
