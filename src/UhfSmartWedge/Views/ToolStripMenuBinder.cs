using System.Windows.Forms;
using TechnologySolutions.Windows.Forms;

namespace UhfSmartWedge.Views
{
    /// <summary>
    /// Connects a menu with its submenus.
    /// </summary>
    public class ToolStripMenuBinder : ListBinding
    {
        /// <summary>
        /// The source starts as null and is set later through WithSource.
        /// </summary>
        public ToolStripMenuBinder(ToolStripMenuItem control)
            : base(null, control.DropDownItems)
        {
        }

        public ToolStripMenuBinder WithSource( object source )
        {
            // Returns this so creation and source assignment can be chained.
            Source = source;
            return this;
        }

        /// <summary>
        /// Each source item is expected to be an ICommand; anything else gives the binder a null
        /// command.
        /// </summary>
        protected override void OnAddingItem(ref object item)
        {
            // Create an item as a ToolStripMenuItem.
            var toolMenu = new ToolStripMenuItem();

            // Create an binding control that will be added to the Tag field of the tool strip thereby making it available for future linkages.
            var toolBinder = new ToolStripItemBinder( toolMenu, item as System.Windows.Input.ICommand );

            // The binding for the tool strip is added to the drop downs Tag.
            toolMenu.Tag = toolBinder;

            // The item to be added is replaced with the created tool strip item.
            item = toolMenu;
        }
    }
}
