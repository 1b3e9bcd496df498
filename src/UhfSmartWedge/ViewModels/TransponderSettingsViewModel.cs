/*
 * Each of the five outputs is a Switch holding one value for a single press and one for a double
 * press. ReadValues fills the existing HeaderTerminator objects in place through Read, and
 * WriteValues copies every field back to the settings. The Switch objects are made once in the
 * constructor and only their contents change, so bound views keep the same instances. The two
 * methods must stay in step: a value handled in only one of them is either never shown or never
 * saved.
 */
using System;
using GalaSoft.MvvmLight;
using UhfSmartWedge.Entities;
using UhfSmartWedge.Properties;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// Edits a copy of the transponder output settings: the headers and terminators of the
    /// inventory, the read, each EPC and each read data, and the ASCII conversion, for each press.
    /// </summary>
    public class TransponderSettingsViewModel : ViewModelBase
    {
        /// <summary>
        /// The concrete Settings, through which all eighteen values are read and written.
        /// </summary>
        private readonly Settings settings;

        public TransponderSettingsViewModel(Settings settings)
        {
            if (settings == null) throw new ArgumentNullException("settings");
            this.settings = settings;

            // These have private setters and are never replaced after construction.
            Inventory = new Switch<HeaderTerminator>();
            ReadTransponder = new Switch<HeaderTerminator>();
            TransponderData = new Switch<HeaderTerminator>();
            TransponderEpc = new Switch<HeaderTerminator>();
            TransponderAscii = new Switch<bool>();
        }

        public Switch<HeaderTerminator> Inventory { get; private set; }

        public Switch<HeaderTerminator> ReadTransponder { get; private set; }

        public Switch<HeaderTerminator> TransponderData { get; private set; }

        public Switch<HeaderTerminator> TransponderEpc { get; private set; }

        public Switch<bool> TransponderAscii { get; private set; }

        /// <summary>
        /// For example, InventorySingleHeader and InventorySingleTerminator land in
        /// Inventory.SinglePress.Header and Terminator.
        /// </summary>
        public void ReadValues()
        {
            Read(Inventory.SinglePress, settings.InventorySingleHeader, settings.InventorySingleTerminator);
            Read(Inventory.DoublePress, settings.InventoryDoubleHeader, settings.InventoryDoubleTerminator);
            Read(ReadTransponder.SinglePress, settings.ReadSingleHeader, settings.ReadSingleTerminator);
            Read(ReadTransponder.DoublePress, settings.ReadDoubleHeader, settings.ReadDoubleTerminator);
            Read(TransponderData.SinglePress, settings.TransponderDataSingleHeader, settings.TransponderDataSingleTerminator);
            Read(TransponderData.DoublePress, settings.TransponderDataDoubleHeader, settings.TransponderDataDoubleTerminator);
            Read(TransponderEpc.SinglePress, settings.TransponderEpcSingleHeader, settings.TransponderEpcSingleTerminator);
            Read(TransponderEpc.DoublePress, settings.TransponderEpcDoubleHeader, settings.TransponderEpcDoubleTerminator);
            // The ASCII flag is a plain bool per press, so it is assigned to the Switch directly
            // rather than through Read.
            TransponderAscii.SinglePress = settings.TransponderAsciiSingle;
            TransponderAscii.DoublePress = settings.TransponderAsciiDouble;
        }

        /// <summary>
        /// Every value is written, so an unchanged field still overwrites the setting with what
        /// ReadValues loaded.
        /// </summary>
        public void WriteValues()
        {
            settings.InventorySingleHeader = Inventory.SinglePress.Header;
            settings.InventorySingleTerminator = Inventory.SinglePress.Terminator;
            settings.InventoryDoubleHeader = Inventory.DoublePress.Header;
            settings.InventoryDoubleTerminator = Inventory.DoublePress.Terminator;
            settings.ReadSingleHeader = ReadTransponder.SinglePress.Header;
            settings.ReadSingleTerminator = ReadTransponder.SinglePress.Terminator;
            settings.ReadDoubleHeader = ReadTransponder.DoublePress.Header;
            settings.ReadDoubleTerminator = ReadTransponder.DoublePress.Terminator;
            settings.TransponderDataSingleHeader = TransponderData.SinglePress.Header;
            settings.TransponderDataSingleTerminator = TransponderData.SinglePress.Terminator;
            settings.TransponderDataDoubleHeader = TransponderData.DoublePress.Header;
            settings.TransponderDataDoubleTerminator = TransponderData.DoublePress.Terminator;
            settings.TransponderEpcSingleHeader = TransponderEpc.SinglePress.Header;
            settings.TransponderEpcSingleTerminator = TransponderEpc.SinglePress.Terminator;
            settings.TransponderEpcDoubleHeader = TransponderEpc.DoublePress.Header;
            settings.TransponderEpcDoubleTerminator = TransponderEpc.DoublePress.Terminator;
            settings.TransponderAsciiSingle = TransponderAscii.SinglePress;
            settings.TransponderAsciiDouble = TransponderAscii.DoublePress;
        }

        /// <summary>
        /// Sets both fields of an existing HeaderTerminator in place, so target must already exist.
        /// </summary>
        private static void Read(HeaderTerminator target, string header, string terminator)
        {
            target.Header = header;
            target.Terminator = terminator;
        }
    }
}
