// Stand-in for the reader maker's SDK: see AsciiCommander.cs.
using System.Globalization;
using System.Text;

namespace TechnologySolutions.Rfid.AsciiProtocol.Commands
{
    /// <summary>
    /// .rd: reads tag memory, Length words from Offset of the Bank.
    /// </summary>
    public class ReadTransponderCommand : TranspondersCommandBase
    {
        public ReadTransponderCommand()
            : base(".rd")
        {
        }

        /// <summary>
        /// Gets or sets the access password (-ap, eight hex digits), or null for none.
        /// </summary>
        public string AccessPassword { get; set; }

        public Databank Bank { get; set; }

        public int Offset { get; set; }

        public int Length { get; set; }

        protected override void AppendParameters(StringBuilder line)
        {
            base.AppendParameters(line);
            if (AccessPassword != null)
            {
                line.Append(" -ap ").Append(AccessPassword);
            }

            line.AppendFormat(CultureInfo.InvariantCulture, " -db {0} -do {1:X4} -dl {2:X2}", Bank.ToParameter(), Offset, Length);
        }
    }
}
