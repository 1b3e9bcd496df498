// Stand-in for the reader maker's SDK: see AsciiCommander.cs.
using System;

namespace TechnologySolutions.Rfid.AsciiProtocol.Commands
{
    /// <summary>
    /// .bc: scans a barcode; each barcode comes on a BC: line.
    /// </summary>
    public class BarcodeCommand : AsciiCommandBase
    {
        public BarcodeCommand()
            : base(".bc")
        {
        }

        public event EventHandler<BarcodeEventArgs> BarcodeReceived;

        protected override void ProcessHeader(string header, string value)
        {
            if (header == "BC")
            {
                BarcodeReceived?.Invoke(this, new BarcodeEventArgs(value));
            }
        }
    }

    public class BarcodeEventArgs : EventArgs
    {
        public BarcodeEventArgs(string barcode)
        {
            Barcode = barcode;
        }

        public string Barcode { get; private set; }
    }
}
