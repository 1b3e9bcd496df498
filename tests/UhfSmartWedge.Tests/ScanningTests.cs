/*
 * Drives the wedge program end to end against a simulated reader, checking what text gets typed
 * for each switch press under different settings. Each test builds a fresh reader and program,
 * changes settings before `Connect` so the connection picks them up, then presses the reader's
 * switch and compares the typed text. `TypedAfter` results include all earlier typing in the same
 * test, so later expectations repeat earlier output. Dispose tears the pair down after every test.
 */
using System;
using System.IO;
using System.Linq;
using CSRegisterHotkey;
using GalaSoft.MvvmLight.Ioc;
using TechnologySolutions.AsciiProtocol.Services;
using TechnologySolutions.AsciiProtocol.ViewModels;
using TechnologySolutions.Rfid.AsciiProtocol;
using TechnologySolutions.Windows.Forms;
using UhfSmartWedge.Services;
using UhfSmartWedge.ViewModels;
using Xunit;

namespace UhfSmartWedge.Tests
{
    /// <summary>
    /// The scanning jobs, through the program's services against the reader stand-in.
    /// </summary>
    public class ScanningTests : IDisposable
    {
        private const string First = ReaderStandIn.FirstEpc;
        private const string Second = ReaderStandIn.SecondEpc;
        /// <summary>
        /// The maximum power given here is the value the connect tests expect the program to read
        /// back.
        /// </summary>
        private readonly ReaderStandIn reader = new ReaderStandIn(maximumPower: 27);
        private readonly Program program = new Program();

        /// <summary>
        /// xUnit calls this after each test; the program is disposed before the reader it talks to.
        /// </summary>
        public void Dispose()
        {
            program.Dispose();
            reader.Dispose();
        }

        [Fact]
        public void ConnectingConfiguresTheReaderAndReadsItsMaximumPower()
        {
            program.Connect(reader.PortName);

            Assert.True(program.Get<IReaderState>().IsConnected);
            Assert.Equal(27, program.Get<IReaderConfiguration>().MaximumCarrierPower);
            Assert.Equal(reader.PortName, program.Settings.ConnectionName);
        }

        [Fact]
        public void ConnectingToAPortThatIsNotThereShowsTheErrorAndGoesOn()
        {
            // A missing port must not throw: the program stays disconnected and the error view
            // model's messages name the port.
            program.Connect("/tmp/no-such-reader");

            Assert.False(program.Get<IReaderState>().IsConnected);
            Assert.Contains("/tmp/no-such-reader", program.Get<ApplicationErrorViewModel>().Messages);
        }

        [Fact]
        public void ConnectingBackFromTheConnectMenuAfterAFailedConnectionReachesTheReader()
        {
            ConnectViewModel connect = program.Get<ConnectViewModel>();
            // Connects to the real port and then to the missing one, so the last connection
            // attempt has failed.
            foreach (string name in new[] { reader.PortName, "/tmp/no-such-reader" })
            {
                connect.ConnectionName = name;
                connect.ConnectCommand.Execute(null);
            }

            // Reconnects through the remembered connection commands. `Single` fails unless exactly
            // one command carries the reader's port name.
            connect.Connections.Single(command => command.Name == reader.PortName).Execute(null);

            Assert.True(program.Get<IReaderState>().IsConnected);
            Assert.Equal(27, program.Get<IReaderConfiguration>().MaximumCarrierPower);
            string expected = ReaderStandIn.Barcode + "{ENTER}";
            // With default settings, a single press types the barcode followed by `{ENTER}`.
            Assert.Equal(expected, program.TypedAfter(reader, "single", expected));
        }

        [Fact]
        public void ABarcodeIsTypedWithTheHeaderAndTerminatorOfItsPress()
        {
            program.Settings.BarcodeSingleHeader = "S:";
            program.Settings.BarcodeDoubleHeader = "D:";
            program.Settings.BarcodeDoubleTerminator = "{TAB}";
            program.Settings.SwitchDoublePressAction = SwitchAction.Barcode;
            program.Connect(reader.PortName);

            string single = "S:" + ReaderStandIn.Barcode + "{ENTER}";
            Assert.Equal(single, program.TypedAfter(reader, "single", single));
            // Typing accumulates, so the double press output follows the single press output, with
            // the double header and the `{TAB}` terminator.
            string both = single + "D:" + ReaderStandIn.Barcode + "{TAB}";
            Assert.Equal(both, program.TypedAfter(reader, "double", both));
        }

        [Fact]
        public void AnInventoryTypesEachEpcAsAsciiWhenSetWithTheInventoryAndEpcHeaders()
        {
            program.Settings.InventoryDoubleHeader = "[";
            program.Settings.InventoryDoubleTerminator = "]";
            program.Settings.TransponderEpcDoubleHeader = "<";
            program.Settings.TransponderAsciiDouble = true;
            program.Connect(reader.PortName);

            // The double press runs an inventory here. Each EPC is typed as ASCII after "<" and
            // ends with `{ENTER}`, and the whole inventory sits between "[" and "]".
            string expected = "[<Hello{ENTER}<World{ENTER}]";
            Assert.Equal(expected, program.TypedAfter(reader, "double", expected));
        }

        [Fact]
        public void DuplicatesAreRemovedWithinAPressOnlyInThatMode()
        {
            program.Settings.SwitchSinglePressAction = SwitchAction.Inventory;
            program.Settings.DuplicateRemovalMode = DuplicateMode.PerTriggerPress;
            program.Connect(reader.PortName);
            string press = First + "{ENTER}" + Second + "{ENTER}";

            Assert.Equal(press, program.TypedAfter(reader, "single", press));
            // With per-press removal, the second press types both tags again.
            Assert.Equal(press + press, program.TypedAfter(reader, "single", press + press));

            // Once the mode is UntilReset, a third press must add nothing, because both tags were
            // already seen. The wait lets any typing arrive before the check.
            program.Settings.DuplicateRemovalMode = DuplicateMode.UntilReset;
            reader.Press("single");
            Program.WaitUntil(() => false, 1.5);
            Assert.Equal(press + press, program.Typed);
        }

        [Fact]
        public void ResetDuplicateCacheLetsTagsThroughAgainAndSavesTheCsvWhenSet()
        {
            program.Settings.SwitchSinglePressAction = SwitchAction.Inventory;
            program.Settings.DuplicateRemovalMode = DuplicateMode.UntilReset;
            program.Settings.DuplicateCacheSaveOnReset = true;
            program.Connect(reader.PortName);
            string press = First + "{ENTER}" + Second + "{ENTER}";
            program.TypedAfter(reader, "single", press);
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // Existing cache files are listed first, so `Except` isolates the one written by the
            // reset. `Single` fails if none or several appear.
            string[] before = Directory.GetFiles(folder, "UHF Smart Wedge Duplicate Cache *.csv");

            program.Get<MainViewModel>().ResetDuplicateCacheCommand.Execute(null);

            string saved = Directory.GetFiles(folder, "UHF Smart Wedge Duplicate Cache *.csv").Except(before).Single();
            string[] lines = File.ReadAllLines(saved);
            File.Delete(saved);
            // The saved CSV lists the two EPCs in read order, and each line's second column must
            // read 1.
            Assert.Equal(new[] { First, Second }, lines.Select(line => line.Split(',')[0]));
            Assert.All(lines, line => Assert.Equal("1", line.Split(',')[1].Trim()));
            // After the reset, the same two tags are typed again.
            Assert.Equal(press + press, program.TypedAfter(reader, "single", press + press));
        }

        [Fact]
        public void AReadTypesTheDataWithTheReadAndDataHeaders()
        {
            program.Settings.SwitchSinglePressAction = SwitchAction.Read;
            program.Settings.ReadSingleHeader = "R";
            program.Settings.ReadSingleTerminator = "!";
            program.Settings.TransponderDataSingleHeader = "=";
            program.Settings.ReadCount = 2;
            program.Connect(reader.PortName);

            // Each read tag is typed as its EPC and `{ENTER}`, then "=" plus its data and
            // `{ENTER}`. The read is framed by "R" and "!". ReadCount 2 yields the two tags.
            string expected = "R" + First + "{ENTER}=576F726C{ENTER}" + Second + "{ENTER}=00410042{ENTER}!";
            Assert.Equal(expected, program.TypedAfter(reader, "single", expected));
        }

        [Fact]
        public void TheWedgeTurnedOffTypesNothing()
        {
            program.Settings.IsWedgeEnabled = false;
            program.Connect(reader.PortName);

            reader.Press("single");
            // The condition never holds, so the call waits out its full limit before the empty
            // check.
            Program.WaitUntil(() => false, 1.5);

            Assert.Equal(string.Empty, program.Typed);
        }

        [Fact]
        public void TheVirtualTriggerPushesPressesAtItsInterval()
        {
            // An interval and duration of 1 make the virtual trigger fire quickly enough for the
            // wait below.
            program.Settings.TriggerInterval = 1;
            program.Settings.TriggerDuration = 1;
            program.Connect(reader.PortName);
            program.Get<MainViewModel>().ToggleTriggerEnabledCommand.Execute(null);

            string twice = string.Concat(Enumerable.Repeat(ReaderStandIn.Barcode + "{ENTER}", 2));
            // Waits for two barcode presses, then toggles the trigger off again.
            Program.WaitUntil(() => program.Typed.StartsWith(twice));
            program.Get<MainViewModel>().ToggleTriggerEnabledCommand.Execute(null);

            Assert.StartsWith(twice, program.Typed);
        }

        [Fact]
        public void SettingsAppliedWithOkReachAConnectedReader()
        {
            program.Connect(reader.PortName);
            // Registered in the shared default container before the settings view model is
            // resolved from it.
            SimpleIoc.Default.Register<IHotKeyRegistrar>(() => new HotKeyRegistrar());
            SettingsViewModel settings = program.Get<SettingsViewModel>();
            // Loads the current settings first, so the apply starts from them with only the single
            // press action changed.
            settings.ReadValues();
            settings.SwitchActionSettings.SinglePressAction = SwitchAction.Inventory;

            settings.ApplyChangesCommand.Execute(null);

            string expected = First + "{ENTER}" + Second + "{ENTER}";
            Assert.Equal(expected, program.TypedAfter(reader, "single", expected));
        }
    }
}
