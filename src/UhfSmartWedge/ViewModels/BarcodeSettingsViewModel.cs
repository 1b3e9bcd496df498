/*
 * ReadFrom copies the barcode headers, terminators and alert into the view model, the view edits
 * them, and WriteTo copies them back into whichever IBarcodeSettings it is given.
 */
using GalaSoft.MvvmLight;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// Edits a copy of the <see cref="IBarcodeSettings"/>: changes reach them only through WriteTo.
    /// </summary>
    public class BarcodeSettingsViewModel : ViewModelBase
    {
        private bool useAlert;

        /// <summary>
        /// Both objects are created once and only their Header and Terminator change, so anything
        /// bound to SinglePress and DoublePress keeps the same instances.
        /// </summary>
        public BarcodeSettingsViewModel()
        {
            SinglePress = new HeaderTerminator();
            DoublePress = new HeaderTerminator();
        }

        public HeaderTerminator SinglePress { get; private set; }

        public HeaderTerminator DoublePress { get; private set; }

        public bool UseAlert
        {
            get { return useAlert; }
            // Set raises PropertyChanged only when the value differs.
            set { Set("UseAlert", ref useAlert, value); }
        }

        public void ReadFrom(IBarcodeSettings settings)
        {
            SinglePress.Header = settings.BarcodeSingleHeader;
            SinglePress.Terminator = settings.BarcodeSingleTerminator;
            DoublePress.Header = settings.BarcodeDoubleHeader;
            DoublePress.Terminator = settings.BarcodeDoubleTerminator;
            UseAlert = settings.BarcodeAlert;
        }

        /// <summary>
        /// All five values are written, including ones the user left unchanged.
        /// </summary>
        public void WriteTo(IBarcodeSettings settings)
        {
            settings.BarcodeSingleHeader = SinglePress.Header;
            settings.BarcodeSingleTerminator = SinglePress.Terminator;
            settings.BarcodeDoubleHeader = DoublePress.Header;
            settings.BarcodeDoubleTerminator = DoublePress.Terminator;
            settings.BarcodeAlert = UseAlert;
        }
    }
}
