/*
 * Reader configuration contract that gathers alert, carrier power, read-parameter and
 * switch-action values, mostly the same set the settings interfaces expose.
 */
using TechnologySolutions.Rfid.AsciiProtocol;

namespace UhfSmartWedge.Services
{
    public interface IReaderConfiguration
    {
        bool BarcodeAlert { get; set; }

        /// <summary>
        /// This property is get-only, unlike the two carrier power properties, so callers can read
        /// the upper limit but cannot set it through this interface.
        /// </summary>
        int MaximumCarrierPower { get; }

        bool InventoryAlert { get; set; }
        int InventoryCarrierPower { get; set; }

        string ReadAccessPassword { get; set; }
        bool ReadAlert { get; set; }
        int ReadCarrierPower { get; set; }
        int ReadCount { get; set; }
        Databank ReadMemoryBank { get; set; }
        int ReadOffset { get; set; }

        SwitchAction SinglePress { get; set; }
        SwitchAction DoublePress { get; set; }

        void ApplySettingsIfConnected();
    }
}
