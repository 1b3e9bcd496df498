/*
 * Switch-action settings contract holding a SwitchAction for single and double presses, the same
 * type as IReaderConfiguration's SinglePress and DoublePress.
 */
using System.ComponentModel;
using TechnologySolutions.Rfid.AsciiProtocol;

namespace UhfSmartWedge.Entities
{
    public interface ISwitchActionSettings : INotifyPropertyChanged
    {
        SwitchAction SwitchDoublePressAction { get; set; }
        SwitchAction SwitchSinglePressAction { get; set; }
    }
}
