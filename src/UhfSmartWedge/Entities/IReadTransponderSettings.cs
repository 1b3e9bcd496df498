/*
 * Read-transponder settings contract whose members have the same names and types as the read
 * members of IReaderConfiguration: a Databank memory bank, offset, count, access password, carrier
 * power and alert.
 */
using System.ComponentModel;
using TechnologySolutions.Rfid.AsciiProtocol;

namespace UhfSmartWedge.Entities
{
    public interface IReadTransponderSettings : INotifyPropertyChanged
    {
        int ReadCarrierPower { get; set; }
        string ReadAccessPassword { get; set; }
        bool ReadAlert { get; set; }
        int ReadCount { get; set; }
        Databank ReadMemoryBank { get; set; }
        int ReadOffset { get; set; }
    }
}
