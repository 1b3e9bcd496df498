/*
 * Holds duplicate-removal options for a view to bind: a removal mode, whether the cache is saved
 * on reset, and where it is saved. ReadFrom loads values from an IDuplicateRemovalSettings object
 * and WriteTo copies the edited values back, so callers load, let the user edit, then write. Each
 * setter uses MvvmLight's Set, which raises PropertyChanged only when the value changes.
 */
using System;
using GalaSoft.MvvmLight;
using TechnologySolutions.AsciiProtocol.Services;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.ViewModels
{
    public class DuplicateSettingsViewModel : ViewModelBase
    {
        private DuplicateMode duplicateRemovalMode;
        private bool duplicateCacheSaveOnReset;
        private string duplicateCacheSaveLocation;

        public bool DuplicateCacheSaveOnReset
        {
            get { return duplicateCacheSaveOnReset; }
            set
            {
                Set("DuplicateCacheSaveOnReset", ref duplicateCacheSaveOnReset, value);
            }
        }

        public string DuplicateCacheSaveLocation
        {
            get { return duplicateCacheSaveLocation; }
            set
            {
                Set("DuplicateCacheSaveLocation", ref duplicateCacheSaveLocation, value);
            }
        }

        /// <summary>
        /// Lists every SwitchAction value through Enum.GetValues, building a new array on each
        /// read.
        /// </summary>
        public TechnologySolutions.Rfid.AsciiProtocol.SwitchAction[] SwitchActions
        {
            get { return (TechnologySolutions.Rfid.AsciiProtocol.SwitchAction[])Enum.GetValues(typeof(TechnologySolutions.Rfid.AsciiProtocol.SwitchAction)); }
        }

        public DuplicateMode DuplicateRemovalMode
        {
            get { return duplicateRemovalMode; }
            set
            {
                Set("DuplicateRemovalMode", ref duplicateRemovalMode, value);
            }
        }

        public DuplicateMode[] DuplicateRemovalModes
        {
            get
            {
                return EnumHelper.AllValuesOf<DuplicateMode>();
            }
        }

        /// <summary>
        /// Assigning through the properties rather than the fields makes bound controls refresh; a
        /// null settings throws on the first read.
        /// </summary>
        public void ReadFrom(IDuplicateRemovalSettings settings)
        {
        DuplicateCacheSaveLocation = settings.DuplicateCacheSaveLocation;
            DuplicateCacheSaveOnReset = settings.DuplicateCacheSaveOnReset;
            DuplicateRemovalMode = settings.DuplicateRemovalMode;
        }

        /// <summary>
        /// Copies the current values back without checking them here, so a null or empty location
        /// is written unchanged.
        /// </summary>
        public void WriteTo(IDuplicateRemovalSettings settings)
        {
            settings.DuplicateCacheSaveLocation = DuplicateCacheSaveLocation;
            settings.DuplicateCacheSaveOnReset = DuplicateCacheSaveOnReset;
            settings.DuplicateRemovalMode = DuplicateRemovalMode;
        }
    }
}
