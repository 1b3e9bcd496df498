using TechnologySolutions.AsciiProtocol.Entities;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.Properties
{
    /// <summary>
    /// The application's user settings, behind every settings interface of the program.
    /// </summary>
    public sealed partial class Settings : IAutoConnectSettings, IBarcodeSettings, IConnectionSettings, IDuplicateRemovalSettings, IInventorySettings, IReadTransponderSettings, ISwitchActionSettings, ITriggerSettings, IWedgeSettings
    {
    }
}
