using System.Windows.Forms;
using System.Windows.Input;

namespace TechnologySolutions.Windows.Forms
{
    /// <summary>
    /// Binds a button to a command.
    /// </summary>
    public class ButtonBinder : CommandBinder
    {
        public ButtonBinder(Button button, ICommand command)
            : base(command, enabled => button.Enabled = enabled, handler => button.Click += handler)
        {
        }
    }
}
