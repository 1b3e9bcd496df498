/*
 * ReadValues copies the actions for a single and a double press of the switch into bindable
 * properties. The view picks from every SwitchAction value, and WriteValues stores both choices
 * back.
 */
using System;
using GalaSoft.MvvmLight;
using TechnologySolutions.Rfid.AsciiProtocol;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// Edits a copy of the <see cref="ISwitchActionSettings"/>: changes reach them only through WriteValues.
    /// </summary>
    public class SwitchActionSettingsViewModel : ViewModelBase
    {
        private readonly ISwitchActionSettings settings;
        private SwitchAction singlePressAction;
        private SwitchAction doublePressAction;

        public SwitchActionSettingsViewModel(ISwitchActionSettings settings)
        {
            if (settings == null) throw new ArgumentNullException("settings");
            this.settings = settings;
        }

        public SwitchAction[] SwitchActions
        {
            // Every value of the enum, offered as the choices for both presses.
            get { return EnumHelper.AllValuesOf<SwitchAction>(); }
        }

        public SwitchAction SinglePressAction
        {
            get { return singlePressAction; }
            set { Set("SinglePressAction", ref singlePressAction, value); }
        }

        public SwitchAction DoublePressAction
        {
            get { return doublePressAction; }
            set { Set("DoublePressAction", ref doublePressAction, value); }
        }

        /// <summary>
        /// Until this runs, both properties hold the enum's zero value.
        /// </summary>
        public void ReadValues()
        {
            SinglePressAction = settings.SwitchSinglePressAction;
            DoublePressAction = settings.SwitchDoublePressAction;
        }

        /// <summary>
        /// Both actions are written back, even if only one was changed.
        /// </summary>
        public void WriteValues()
        {
            settings.SwitchSinglePressAction = SinglePressAction;
            settings.SwitchDoublePressAction = DoublePressAction;
        }
    }
}
