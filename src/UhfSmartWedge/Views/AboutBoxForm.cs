/*
 * The dialog's controls are built first, and their text is then filled from Application and the
 * executing assembly's attributes.
 */
namespace UhfSmartWedge.Views
{
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Shows the product, version, copyright and description of the assembly.
    /// </summary>
    public partial class AboutBoxForm : Form
    {
        public AboutBoxForm()
        {
            // This must come first, since it creates the labels filled below.
            this.InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            this.Text = "About " + Application.ProductName;
            this.productLabel.Text = Application.ProductName;
            this.versionLabel.Text = "Version " + Application.ProductVersion;
            // If the assembly lacks the attribute, ?. yields null and the label shows empty text.
            this.copyrightLabel.Text = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright;
            this.descriptionTextBox.Text = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description;
        }
    }
}
