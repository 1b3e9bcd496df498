/*
 * Inventory settings contract holding an alert flag and an integer carrier power, with change
 * notification.
 */
using System.ComponentModel;

namespace UhfSmartWedge.Entities
{
    public interface IInventorySettings : INotifyPropertyChanged
    {
        bool InventoryAlert { get; set; }
        int InventoryCarrierPower { get; set; }
    }
}
