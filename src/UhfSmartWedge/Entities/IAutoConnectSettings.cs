/*
 * Settings contract for two auto-connect flags, with change notification through
 * INotifyPropertyChanged.
 */
using System.ComponentModel;

namespace UhfSmartWedge.Entities
{
    public interface IAutoConnectSettings : INotifyPropertyChanged
    {
        bool AutoConnectIsEnabled { get; set; }
        bool AutoConnectIsMinimiseEnabled { get; set; }
    }
}
