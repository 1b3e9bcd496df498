using System.Windows.Forms;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;

namespace TechnologySolutions.Windows.Forms
{
    /// <summary>
    /// Binds a menu or tool strip item to a command; for a <see cref="SelectableCommand"/> the
    /// item shows its name and is checked while it is selected.
    /// </summary>
    public class ToolStripItemBinder : CommandBinder
    {
        public ToolStripItemBinder(ToolStripItem item, ICommand command)
            : base(command, enabled => item.Enabled = enabled, handler => item.Click += handler)
        {
            SelectableCommand selectable = command as SelectableCommand;
            ToolStripMenuItem menuItem = item as ToolStripMenuItem;
            if (selectable != null)
            {
                item.Text = selectable.Name ?? item.Text;
                if (menuItem != null)
                {
                    menuItem.Checked = selectable.IsSelected;
                    selectable.PropertyChanged += (sender, e) => menuItem.Checked = selectable.IsSelected;
                }
            }
        }
    }
}
