using System.Windows.Forms;

namespace TechnologySolutions.Windows.Forms
{
    /// <summary>
    /// Binds a control's property to a member of a source, both ways, as the value changes.
    /// </summary>
    public static class BindExtensions
    {
        public static void DataBind(this TextBox textBox, object source, string member)
        {
            Bind(textBox, "Text", source, member);
        }

        public static void BindCheckState(this CheckBox checkBox, object source, string member)
        {
            Bind(checkBox, "Checked", source, member);
        }

        public static void Bind(this Control control, string property, object source, string member)
        {
            control.DataBindings.Add(property, source, member, true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
