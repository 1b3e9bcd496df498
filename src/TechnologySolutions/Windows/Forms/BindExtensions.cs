using System.ComponentModel;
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
            Binding binding = control.DataBindings.Add(property, source, member, true, DataSourceUpdateMode.OnPropertyChanged);

            // Mono's binding does not follow the source's PropertyChanged into the control, so the
            // control reads the member again each time it changes, until the control is disposed.
            INotifyPropertyChanged notifying = source as INotifyPropertyChanged;
            if (notifying != null)
            {
                PropertyChangedEventHandler follow = (sender, e) =>
                {
                    if (e.PropertyName == member)
                    {
                        binding.ReadValue();
                    }
                };
                notifying.PropertyChanged += follow;
                control.Disposed += (sender, e) => notifying.PropertyChanged -= follow;
            }
        }
    }
}
