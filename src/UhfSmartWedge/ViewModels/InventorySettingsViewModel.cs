using System;
using GalaSoft.MvvmLight;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// Edits a copy of the <see cref="IInventorySettings"/>: changes reach them only through WriteValues.
    /// </summary>
    public class InventorySettingsViewModel : ViewModelBase
    {
        private readonly IInventorySettings settings;
        private int maximumCarrierPower;
        private int carrierPower;
        private bool useAlert;

        public InventorySettingsViewModel(IInventorySettings settings)
        {
            if (settings == null) throw new ArgumentNullException("settings");
            this.settings = settings;
        }

        /// <summary>
        /// Gets or sets the reader's maximum output power, the most <see cref="CarrierPower"/> can be.
        /// </summary>
        public int MaximumCarrierPower
        {
            get { return maximumCarrierPower; }
            set { Set("MaximumCarrierPower", ref maximumCarrierPower, value); }
        }

        public int CarrierPower
        {
            get { return carrierPower; }
            set { Set("CarrierPower", ref carrierPower, value); }
        }

        public bool UseAlert
        {
            get { return useAlert; }
            set { Set("UseAlert", ref useAlert, value); }
        }

        public void ReadValues()
        {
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
