/*
 * Wedge settings contract holding the two flags IsWedgeEnabled and IsWedgeViaClipboard, with
 * change notification.
 */
using System.ComponentModel;

namespace UhfSmartWedge.Entities
{
    public interface IWedgeSettings : INotifyPropertyChanged
    {
        bool IsWedgeEnabled { get; set; }
        bool IsWedgeViaClipboard { get; set; }
    }
}
