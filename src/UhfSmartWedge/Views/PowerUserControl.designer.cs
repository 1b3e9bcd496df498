using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace UhfSmartWedge.Views
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling",
        Justification = "Generated code.")]
    partial class PowerUserControl
    {
        #region COMPONENT INITIALIZATION


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            powerLabel = new Label();
            PowerTrackBar = new TrackBar();
            ((ISupportInitialize) (PowerTrackBar)).BeginInit();
            SuspendLayout();
            // 
            // powerLabel
            // 
            powerLabel.AutoSize = true;
            powerLabel.Dock = DockStyle.Top;
            powerLabel.Location = new System.Drawing.Point(0, 0);
            powerLabel.Name = "powerLabel";
            powerLabel.Size = new System.Drawing.Size(108, 13);
            powerLabel.TabIndex = 17;
            powerLabel.Text = "Output Power 20dBm";
            powerLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // PowerTrackBar
            // 
            PowerTrackBar.Dock = DockStyle.Fill;
            PowerTrackBar.Location = new System.Drawing.Point(0, 13);
            PowerTrackBar.Maximum = 29;
            PowerTrackBar.Minimum = 10;
            PowerTrackBar.MinimumSize = new System.Drawing.Size(250, 0);
            PowerTrackBar.Name = "PowerTrackBar";
            PowerTrackBar.Size = new System.Drawing.Size(273, 51);
            PowerTrackBar.TabIndex = 18;
            PowerTrackBar.Value = 20;
            PowerTrackBar.ValueChanged += TrackBar_ValueChanged;
            // 
            // PowerUserControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(PowerTrackBar);
            Controls.Add(powerLabel);
            Name = "PowerUserControl";
            Size = new System.Drawing.Size(273, 64);
            ((ISupportInitialize) (PowerTrackBar)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }


        #endregion


        #region COMPONENTS

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private Label powerLabel;
        private TrackBar PowerTrackBar;

        #endregion
    }
}
