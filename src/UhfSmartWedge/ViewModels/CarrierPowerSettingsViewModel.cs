using GalaSoft.MvvmLight;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// The output power and alert that the inventory and read settings both edit.
    /// </summary>
    public abstract class CarrierPowerSettingsViewModel : ViewModelBase
    {
        private int maximumCarrierPower;
        private int carrierPower;
        private bool useAlert;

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
    }
}
