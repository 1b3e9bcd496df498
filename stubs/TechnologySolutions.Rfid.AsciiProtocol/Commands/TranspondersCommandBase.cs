// Stand-in for the reader maker's SDK: see AsciiCommander.cs.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace TechnologySolutions.Rfid.AsciiProtocol.Commands
{
    /// <summary>
    /// A command that reports tags: each tag starts with its EP: line (hex EPC), followed by its
    /// TI: (transponder identifier) and RD: (read data) lines; PR: lists the parameters.
    /// </summary>
    public abstract class TranspondersCommandBase : AsciiCommandBase
    {
        private Transponder current;

        protected TranspondersCommandBase(string commandName)
            : base(commandName)
        {
        }

        public event EventHandler<TransponderDataEventArgs> TransponderReceived;

        /// <summary>
        /// Gets or sets the output power in dBm (-o); set from the PR: line when the reader lists it.
        /// </summary>
        public int? OutputPower { get; set; }

        protected override void AppendParameters(StringBuilder line)
        {
            if (OutputPower.HasValue)
            {
                line.Append(" -o ").Append(OutputPower.Value.ToString(CultureInfo.InvariantCulture));
            }
        }

        protected override void ProcessHeader(string header, string value)
        {
            switch (header)
            {
                case "EP":
                    ReportTransponder();
                    current = new Transponder { Epc = value };
                    break;
                case "TI":
                    (current ?? (current = new Transponder())).TransponderIdentifier = value;
                    break;
                case "RD":
                    (current ?? (current = new Transponder())).ReadData = value;
                    break;
                case "PR":
                    Match power = Regex.Match(value, @"-o\s+(\d+)");
                    if (power.Success)
                    {
                        OutputPower = int.Parse(power.Groups[1].Value, CultureInfo.InvariantCulture);
                    }

                    break;
            }
        }

        protected override void OnResponseEnding()
        {
            ReportTransponder();
        }

        private void ReportTransponder()
        {
            Transponder transponder = current;
            current = null;
            if (transponder != null)
            {
                TransponderReceived?.Invoke(this, new TransponderDataEventArgs(transponder));
            }
        }
    }

    /// <summary>
    /// A tag as the reader reported it; the values are hex.
    /// </summary>
    public class Transponder
    {
        public string Epc { get; set; }

        public string TransponderIdentifier { get; set; }

        public string ReadData { get; set; }
    }

    public class TransponderDataEventArgs : EventArgs
    {
        public TransponderDataEventArgs(Transponder transponder)
        {
            Transponder = transponder;
        }

        public Transponder Transponder { get; private set; }
    }
}
