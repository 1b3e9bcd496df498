// Stand-in for the reader maker's SDK: see AsciiCommander.cs.
using System.Text;

namespace TechnologySolutions.Rfid.AsciiProtocol.Commands
{
    /// <summary>
    /// .iv: an inventory of the tags in the field.
    /// </summary>
    public class InventoryCommand : TranspondersCommandBase
    {
        public InventoryCommand()
            : base(".iv")
        {
        }

        /// <summary>
        /// Gets or sets a value indicating whether the reader lists its parameters (-p).
        /// </summary>
        public bool ReadParameters { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the reader resets its parameters to defaults (-x).
        /// </summary>
        public bool ResetParameters { get; set; }

        protected override void AppendParameters(StringBuilder line)
        {
            if (ResetParameters)
            {
                line.Append(" -x");
            }

            base.AppendParameters(line);
            if (ReadParameters)
            {
                line.Append(" -p");
            }
        }
    }
}
