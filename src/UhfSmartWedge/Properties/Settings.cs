using System.ComponentModel;
using System.Configuration;
using TechnologySolutions.AsciiProtocol.Entities;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.Properties
{
    /// <summary>
    /// The application's user settings, behind every settings interface of the program.
    /// </summary>
    public sealed partial class Settings : IAutoConnectSettings, IBarcodeSettings, IConnectionSettings, IDuplicateRemovalSettings, IInventorySettings, IReadTransponderSettings, ISwitchActionSettings, ITriggerSettings, IWedgeSettings
    {
        /// <summary>
        /// Mono's settings provider saves a setting never assigned in this run as an empty value,
        /// which then reads back as "" rather than its default, so each is assigned its own value
        /// before it is saved.
        /// </summary>
        protected override void OnSettingsSaving(object sender, CancelEventArgs e)
        {
            base.OnSettingsSaving(sender, e);
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
