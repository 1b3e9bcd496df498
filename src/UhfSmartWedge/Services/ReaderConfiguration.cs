/*
 * Keeps the reader settings chosen by the user and pushes them to the reader as protocol commands.
 * ApplySettings runs them in a fixed order: switch actions, then barcode, inventory and read alert
 * commands, each with TakeNoAction set. Every command waits for completion, and failures are
 * logged and then rethrown. Settings are applied automatically when the reader state reports
 * IsInUse while not yet connected. In that case the maximum carrier power is queried first, so the
 * power values sent afterwards are capped at the reader's own limit.
 */
using System.ComponentModel;
using TechnologySolutions.Rfid.AsciiProtocol.Commands;
using TechnologySolutions.Rfid.AsciiProtocol;
using System;
using System.Diagnostics;
using System.Linq;
using log4net;
using log4net.Config;
using TechnologySolutions.AsciiProtocol.Services;

namespace UhfSmartWedge.Services
{
    public class ReaderConfiguration : IReaderConfiguration
    {
        static ILog log = LogManager.GetLogger(typeof(ReaderConfiguration));

        /// <summary>
        /// Error number returned by the alert commands that is accepted rather than thrown, so a
        /// reader that cannot enable alerts still gets the rest of its settings.
        /// </summary>
        const int AlertsCannotBeEnabledError = 4;

        IReaderCommand readerCommand;
        IReaderState readerState;
        /// <summary>
        /// Set for the duration of an automatic configuration so that a further IsInUse
        /// notification raised while it runs does not start a second, nested configuration.
        /// </summary>
        bool configuring;

        public ReaderConfiguration(IReaderCommand command, IReaderState readerState)
        {
            if (command == null) throw new ArgumentNullException("command");
            if (readerState == null) throw new ArgumentNullException("readerState");

            this.readerCommand = command;
            this.readerState = readerState;
            this.readerState.PropertyChanged += ReaderState_PropertyChanged;

            // All three alerts start enabled, and the power values start at zero until they are
            // set.
            this.BarcodeAlert = true;
            this.InventoryAlert = true;
            this.ReadAlert = true;

            // Used as the power cap until DetermineMaximumPower overwrites it with the value the
            // reader reports.
            this.MaximumCarrierPower = 29;
        }

        public bool BarcodeAlert { get; set; }

        public SwitchAction DoublePress { get; set; }

        public bool InventoryAlert { get; set; }

        public int InventoryCarrierPower { get; set; }

        public int MaximumCarrierPower { get; private set; }

        public string ReadAccessPassword { get; set; }

        public bool ReadAlert { get; set; }

        public int ReadCarrierPower { get; set; }

        public int ReadCount { get; set; }

        public Databank ReadMemoryBank { get; set; }

        public int ReadOffset { get; set; }

        public SwitchAction SinglePress { get; set; }

        /// <summary>
        /// Lets callers push changed settings without first checking the connection; nothing is
        /// sent while disconnected.
        /// </summary>
        public void ApplySettingsIfConnected()
        {
            log.DebugFormat("ApplySettingsIfConnected+ connected={0}", readerState.IsConnected);

            if (readerState.IsConnected)
            {
                ApplySettings();
            }

            log.Debug("ApplySettingsIfConnected-");
        }

        public void ApplySettings()
        {
            log.DebugFormat("ApplySettings+ connected={0}", readerState.IsConnected);

            try
            {
                // Also turns on asynchronous switch reporting, which the switch-state handling
                // elsewhere depends on.
                SwitchActionCommand switchAction = new SwitchActionCommand()
                {
                    AsynchronousReportingEnabled = TriState.Yes,
                    DoublePressAction = DoublePress,
                    SinglePressAction = SinglePress,
                };
                // Unlike the later commands, this one throws on cancellation as well.
                readerCommand.Execute(switchAction, waitTillComplete: true, throwIfCancelled: true);

                var barcodeAlert = new BarcodeCommand()
                {
                    TakeNoAction = true,
                    UseAlert = (BarcodeAlert == true) ? TriState.Yes : TriState.No,
                };
                // Not throwing on cancellation here lets the next two lines judge the result: a
                // missing response always throws, but an error number equal to
                // AlertsCannotBeEnabledError is tolerated.
                readerCommand.Execute(barcodeAlert, waitTillComplete: true, throwIfCancelled: false);
                barcodeAlert.ThrowIfNoResponse();

                if (barcodeAlert.Response.ErrorNumber() != AlertsCannotBeEnabledError)
                    barcodeAlert.ThrowIfNotOk();

                // Power is clamped, e.g. InventoryCarrierPower 30 with MaximumCarrierPower 29
                // sends 29; a lower request such as 20 is sent unchanged.
                var inventoryAlert = new InventoryCommand()
                {
                    OutputPower = Math.Min(InventoryCarrierPower, MaximumCarrierPower),
                    TakeNoAction = true,
                    UseAlert = (InventoryAlert == true) ? TriState.Yes : TriState.No,
                };
                readerCommand.Execute(inventoryAlert, waitTillComplete: true, throwIfCancelled: false);

                inventoryAlert.ThrowIfNoResponse();

                if (inventoryAlert.Response.ErrorNumber() != AlertsCannotBeEnabledError)
                    inventoryAlert.ThrowIfNotOk();

                // An empty password is sent as null, so no access password is set on the command.
                var readAlert = new ReadTransponderCommand()
                {
                    AccessPassword = (string.IsNullOrEmpty(ReadAccessPassword)) ? null : ReadAccessPassword,
                    OutputPower = Math.Min(ReadCarrierPower, MaximumCarrierPower),
                    Bank = ReadMemoryBank,
                    Offset = ReadOffset,
                    Length = ReadCount,
                    TakeNoAction = true,
                    UseAlert = (ReadAlert == true) ? TriState.Yes : TriState.No,
                };
                readerCommand.Execute(readAlert, waitTillComplete: true, throwIfCancelled: false);

                readAlert.ThrowIfNoResponse();

                if (readAlert.Response.ErrorNumber() != AlertsCannotBeEnabledError)
                    readAlert.ThrowIfNotOk();
            }
            catch (AsciiCommandException ace)
            {
                // Protocol failures log the command line that was sent, so the failing setting can
                // be identified.
                log.ErrorFormat("Command failed applying settings {0} {1}", ace.Command.LastCommandLine, ace.Message);
                throw;
            }
            catch (Exception ex)
            {
                log.Error("Command failed applying settings", ex);
                throw;
            }

            log.Debug("ApplySettings-");
        }

        void ReaderState_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change to IsInUse that happens before IsConnected becomes true triggers
            // configuration; later IsInUse changes are ignored.
            if ("IsInUse".Equals(e.PropertyName) &&
                readerState.IsInUse == true &&
                readerState.IsConnected == false &&
                configuring == false)
            {
                try
                {
                    configuring = true;
                    DetermineMaximumPower();
                    ApplySettings();
                }
                catch (Exception e2)
                {
                    log.Error("Failed to configre reader on connect", e2);
                    throw;
                }
                finally
                {
                    // Cleared in finally so that a failed attempt does not block the next
                    // connection from configuring.
                    configuring = false;
                }
            }
        }

        /// <summary>
        /// Reads back the inventory parameters after resetting them, and takes the reported output
        /// power as the maximum. It must run before ApplySettings so the clamps use the reader's
        /// own limit rather than the default.
        /// </summary>
        void DetermineMaximumPower()
        {
            try
            {
                var detectPowerLevel = new InventoryCommand()
                {
                    ReadParameters = true,
                    ResetParameters = true,
                    TakeNoAction = true,
                };
                readerCommand.Execute(detectPowerLevel, waitTillComplete: true, throwIfCancelled: true);

                MaximumCarrierPower = detectPowerLevel.OutputPower.Value;
            }
            catch (Exception ex)
            {
                log.Error("failed to determine maximum power", ex);
                throw;
            }
        }
    }
}
