using System;
using GalaSoft.MvvmLight;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// Edits a copy of the virtual trigger's <see cref="ITriggerSettings"/>: changes reach them only
    /// through WriteValues. The single and double press pair is IsTriggerSingleNotDouble.
    /// </summary>
    public class TriggerSettingsViewModel : ViewModelBase
    {
        private readonly ITriggerSettings settings;
        private bool isVirtualTriggerSinglePress;
        private bool isSingleActionEnabled;
        private int duration;
        private int interval;

        public TriggerSettingsViewModel(ITriggerSettings settings)
        {
            if (settings == null) throw new ArgumentNullException("settings");
            this.settings = settings;
        }

        public bool IsVirtualTriggerSinglePress
        {
            get { return isVirtualTriggerSinglePress; }
            set
            {
                if (Set("IsVirtualTriggerSinglePress", ref isVirtualTriggerSinglePress, value))
                {
                    RaisePropertyChanged("IsVirtualTriggerDoublePress");
                }
            }
        }

        public bool IsVirtualTriggerDoublePress
        {
            get { return !IsVirtualTriggerSinglePress; }
            set { IsVirtualTriggerSinglePress = !value; }
        }

        public bool IsSingleActionEnabled
        {
            get { return isSingleActionEnabled; }
            set { Set("IsSingleActionEnabled", ref isSingleActionEnabled, value); }
        }

        /// <summary>
        /// Gets or sets how many seconds a press is held.
        /// </summary>
        public int Duration
        {
            get { return duration; }
            set { Set("Duration", ref duration, value); }
        }

        /// <summary>
        /// Gets or sets how many seconds pass from one press to the next.
        /// </summary>
        public int Interval
        {
            get { return interval; }
            set { Set("Interval", ref interval, value); }
        }

        public void ReadValues()
        {
            IsVirtualTriggerSinglePress = settings.IsTriggerSingleNotDouble;
            IsSingleActionEnabled = settings.SingleAction;
            Duration = settings.TriggerDuration;
            Interval = settings.TriggerInterval;
        }

        public void WriteValues()
        {
            settings.IsTriggerSingleNotDouble = IsVirtualTriggerSinglePress;
            settings.SingleAction = IsSingleActionEnabled;
            settings.TriggerDuration = Duration;
            settings.TriggerInterval = Interval;
        }
    }
}
