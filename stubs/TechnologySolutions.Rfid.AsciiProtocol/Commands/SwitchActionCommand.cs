// Stand-in for the reader maker's SDK: see AsciiCommander.cs.
using System.Text;

namespace TechnologySolutions.Rfid.AsciiProtocol.Commands
{
    /// <summary>
    /// .sa: the switch's asynchronous reports (-a) and its single (-s) and double (-d) press actions.
    /// </summary>
    public class SwitchActionCommand : AsciiCommandBase
    {
        public SwitchActionCommand()
            : base(".sa")
        {
        }

        public TriState AsynchronousReportingEnabled { get; set; }

        public SwitchAction SinglePressAction { get; set; }

        public SwitchAction DoublePressAction { get; set; }

        protected override void AppendParameters(StringBuilder line)
        {
            if (AsynchronousReportingEnabled != TriState.NotSpecified)
            {
                line.Append(" -a ").Append(AsynchronousReportingEnabled.ToParameter());
            }

            line.Append(" -s ").Append(SinglePressAction.ToParameter());
            line.Append(" -d ").Append(DoublePressAction.ToParameter());
        }
    }
}
