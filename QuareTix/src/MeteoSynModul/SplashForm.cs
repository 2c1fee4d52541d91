/*
 * Draws a fixed-size window, centred on the screen and kept out of the taskbar, with a text line
 * over a progress bar coloured from Settings; callers push progress into it through
 * ProgressChanged.
 */
using System.Drawing;
using System.Windows.Forms;
using QuareTix.Common;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// Borderless progress window shown while the database is prepared or a file is created.
    /// </summary>
    public class SplashForm : Form
    {
        private Label lblText;
        private NewProgressBar progressBar;

        public SplashForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A null text keeps the text shown before.
        /// </summary>
        public void ProgressChanged(int percent, string text)
        {
            // Clamping keeps the value inside the bar's range; with 0..100, 120 becomes 100 and -5
            // becomes 0.
            progressBar.Value = System.Math.Max(progressBar.Minimum, System.Math.Min(progressBar.Maximum, percent));
            if (text != null)
                lblText.Text = text;
        }

        private void InitializeComponent()
        {
            lblText = new Label();
            progressBar = new NewProgressBar();
            SuspendLayout();

            lblText.Location = new Point(12, 12);
            lblText.Size = new Size(336, 20);
            lblText.Name = "lblText";
            lblText.Text = "MeteoSyn";

            progressBar.Location = new Point(12, 40);
            progressBar.Size = new Size(336, 18);
            progressBar.Name = "progressBar";
            progressBar.BrushColor = Settings.Default.ProgressbarColor;

            BackColor = Settings.Default.BackColor;
            ClientSize = new Size(360, 72);
            Controls.Add(lblText);
            Controls.Add(progressBar);
            FormBorderStyle = FormBorderStyle.None;
            Name = "SplashForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
