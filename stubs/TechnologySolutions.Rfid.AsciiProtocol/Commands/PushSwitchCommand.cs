// Stand-in for the reader maker's SDK: see AsciiCommander.cs.
using System.Globalization;
using System.Text;

namespace TechnologySolutions.Rfid.AsciiProtocol.Commands
{
    /// <summary>
    /// .ps or .pd: presses the switch in software, single or double, as if the trigger were held
    /// for Duration seconds (-t, 0 until aborted), or, with no duration, pressed once.
    /// </summary>
    public class PushSwitchCommand : AsciiCommandBase
    {
        public PushSwitchCommand(bool isDoublePress)
            : base(isDoublePress ? ".pd" : ".ps")
        {
        }

        public int? Duration { get; set; }

        protected override void AppendParameters(StringBuilder line)
        {
            if (Duration.HasValue)
            {
                line.Append(" -t ").Append(Duration.Value.ToString(CultureInfo.InvariantCulture));
            }
        }
    }
}
