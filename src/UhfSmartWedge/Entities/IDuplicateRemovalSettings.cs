/*
 * Duplicate-removal settings contract that pairs a DuplicateMode from the AsciiProtocol services
 * library with a save-on-reset flag and a save-location string.
 */
using System.ComponentModel;
using TechnologySolutions.AsciiProtocol.Services;

namespace UhfSmartWedge.Entities
{
    public interface IDuplicateRemovalSettings : INotifyPropertyChanged
    {
        DuplicateMode DuplicateRemovalMode { get; set; }
        bool DuplicateCacheSaveOnReset { get; set; }
        string DuplicateCacheSaveLocation { get; set; }
    }
}
