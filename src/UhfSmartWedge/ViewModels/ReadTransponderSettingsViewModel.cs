/*
 * ReadValues copies power, access password, word count, memory bank, offset and alert into
 * bindable properties, and WriteValues writes all six back. The power is capped on read by the
 * inherited MaximumCarrierPower, which therefore has to be set first.
 */
using System;
using TechnologySolutions.Rfid.AsciiProtocol;
using UhfSmartWedge.Entities;

namespace UhfSmartWedge.ViewModels
{
    /// <summary>
    /// Edits a copy of the <see cref="IReadTransponderSettings"/>: changes reach them only through WriteValues.
    /// </summary>
    public class ReadTransponderSettingsViewModel : CarrierPowerSettingsViewModel
    {
        /// <summary>
        /// The settings that both ReadValues and WriteValues work on, held for the object's whole
        /// life.
        /// </summary>
        private readonly IReadTransponderSettings settings;
        private string accessPassword;
        private int count;
        private Databank memoryBank;
        private int offset;

        public ReadTransponderSettingsViewModel(IReadTransponderSettings settings)
        {
            if (settings == null) throw new ArgumentNullException("settings");
            this.settings = settings;
        }

        public string AccessPassword
        {
            get { return accessPassword; }
            // No format or length check happens here; the text is stored as given.
            set { Set("AccessPassword", ref accessPassword, value); }
        }

        /// <summary>
        /// Gets or sets the number of words to read.
        /// </summary>
        public int Count
        {
            get { return count; }
            set { Set("Count", ref count, value); }
        }

        public Databank[] MemoryBanks
        {
            // Builds the list of every Databank value on each get, as the choices for MemoryBank.
            get { return EnumHelper.AllValuesOf<Databank>(); }
        }

        public Databank MemoryBank
        {
            get { return memoryBank; }
            set { Set("MemoryBank", ref memoryBank, value); }
        }

        /// <summary>
        /// Gets or sets the word to start reading from.
        /// </summary>
        public int Offset
        {
            get { return offset; }
            set { Set("Offset", ref offset, value); }
        }

        public void ReadValues()
        {
            // A stored 29 with a maximum of 25 reads as 25, and WriteValues then saves 25 even if
            // the user never touched the power.
            CarrierPower = Math.Min(settings.ReadCarrierPower, MaximumCarrierPower);
            AccessPassword = settings.ReadAccessPassword;
            Count = settings.ReadCount;
            MemoryBank = settings.ReadMemoryBank;
            Offset = settings.ReadOffset;
            UseAlert = settings.ReadAlert;
        }

        public void WriteValues()
        {
            settings.ReadCarrierPower = CarrierPower;
            settings.ReadAccessPassword = AccessPassword;
            settings.ReadCount = Count;
            settings.ReadMemoryBank = MemoryBank;
            settings.ReadOffset = Offset;
            settings.ReadAlert = UseAlert;
        }
    }
}
