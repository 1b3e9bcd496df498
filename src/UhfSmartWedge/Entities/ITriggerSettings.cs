/*
 * Trigger settings contract with enable and single-versus-double flags, integer duration and
 * interval values, and three integer key values.
 */
using System.ComponentModel;

namespace UhfSmartWedge.Entities
{
    public interface ITriggerSettings : INotifyPropertyChanged
    {
        bool IsTriggerEnabled { get; set; }
        bool IsTriggerSingleNotDouble { get; set; }
        bool SingleAction { get; set; }

        int TriggerDuration { get; set; }
        int TriggerInterval { get; set; }

        /// <summary>
        /// The key values are plain ints, and the contract sets no range and does not stop two keys
        /// sharing a value.
        /// </summary>
        int DoublePressKeyValue { get; set; }
        int SinglePressKeyValue { get; set; }
        int ResetCacheKeyValue { get; set; }
    }
}
