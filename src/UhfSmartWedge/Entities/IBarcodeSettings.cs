/*
 * Barcode settings contract holding an alert flag plus header and terminator strings, kept
 * separately for the single and double cases.
 */
using System.ComponentModel;

namespace UhfSmartWedge.Entities
{
    public interface IBarcodeSettings : INotifyPropertyChanged
    {
        bool BarcodeAlert { get; set; }
        string BarcodeDoubleHeader { get; set; }
        string BarcodeDoubleTerminator { get; set; }
        string BarcodeSingleHeader { get; set; }
        string BarcodeSingleTerminator { get; set; }
    }
}
