/*
 * The inventory output power and alert are loaded into the shared base properties and stored back
 * together.
 */
using System;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// Edits a copy of the <see cref="IInventorySettings"/>: changes reach them only through WriteValues.
    /// </summary>
    public class InventorySettingsViewModel : CarrierPowerSettingsViewModel
    {
        private readonly IInventorySettings settings;

        public InventorySettingsViewModel(IInventorySettings settings)
        {
            if (settings == null) throw new ArgumentNullException("settings");
            this.settings = settings;
        }

        public void ReadValues()
        {
            // MaximumCarrierPower must be set before this call: a stored 30 with a maximum of 25
            // reads as 25, and with the maximum still 0 it reads as 0.
            CarrierPower = Math.Min(settings.InventoryCarrierPower, MaximumCarrierPower);
            UseAlert = settings.InventoryAlert;
        }

        public void WriteValues()
        {
            settings.InventoryCarrierPower = CarrierPower;
            settings.InventoryAlert = UseAlert;
        }
    }
}
