/*
 * Shows an output-power setting as a slider with a caption label above it. The caption is rebuilt
 * from Title and the slider value whenever either one changes, whether through these properties or
 * by the user dragging the slider. PowerBar exposes the slider itself so callers can handle its
 * events.
 */
using System.Windows.Forms;

namespace UhfSmartWedge.Views
{
    public partial class PowerUserControl : UserControl
    {
        #region FIELDS

        private string title;

        #endregion


        #region CONSTRUCTORS

        public PowerUserControl()
        {
            // Must run first, because the Title assignment below writes to the label it creates.
            InitializeComponent();
            // The title field starts null, so this always differs and fills the label, e.g.
            // "Output Power 20 dBm".
            Title = "Output Power";
        }

        #endregion


        #region PROPERTIES


        public int Maximum
        {
            get { return PowerTrackBar.Maximum; }
            set { PowerTrackBar.Maximum = value; }
        }

        public int Minimum
        {
            get { return PowerTrackBar.Minimum; }
            set { PowerTrackBar.Minimum = value; }
        }


        public string Title
        {
            get { return title; }
            set
            {
                if (title != value)
                {
                    title = value;
                    UpdatePowerLabel();
                }
            }
        }


        public TrackBar PowerBar
        {
            get { return PowerTrackBar; }
        }

        public int Value
        {
            get { return PowerTrackBar.Value; }
            set
            {
                // A value outside Minimum..Maximum makes the TrackBar throw
                // ArgumentOutOfRangeException.
                if (PowerTrackBar.Value != value)
                {
                    PowerTrackBar.Value = value;
                    UpdatePowerLabel();
                }
            }
        }

        #endregion


        #region EVENT HANDLERS


        private void TrackBar_ValueChanged(object sender, System.EventArgs e)
        {
            UpdatePowerLabel();
        }


        #endregion


        #region METHODS


        private void UpdatePowerLabel()
        {
            // The number is formatted with the current UI culture.
            powerLabel.Text = string.Format(System.Globalization.CultureInfo.CurrentUICulture,
                "{0} {1} dBm", Title, PowerTrackBar.Value);
        }

        #endregion

    }
}
