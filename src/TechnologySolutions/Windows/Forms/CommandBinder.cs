using System;
using System.Windows.Input;

namespace TechnologySolutions.Windows.Forms
{
    /// <summary>
    /// Executes a command on a click and keeps the control enabled while it can execute.
    /// </summary>
    public abstract class CommandBinder
    {
        protected CommandBinder(ICommand command, Action<bool> setEnabled, Action<EventHandler> addClick)
        {
            if (command != null)
            {
                addClick((sender, e) => command.Execute(null));
                command.CanExecuteChanged += (sender, e) => setEnabled(command.CanExecute(null));
                setEnabled(command.CanExecute(null));
            }
        }
    }
}
