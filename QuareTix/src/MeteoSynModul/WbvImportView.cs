/*
 * Shows a short notice and one button. A click opens a file dialog limited to .wbv files and hands
 * the chosen path to WbvImportPresenter, which does the import.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuareTix.MeteoSynModul
{
    /// <summary>
    /// View of the import tab: a button that asks for a .wbv file to import.
    /// </summary>
    public class WbvImportView : UserControl, IView
    {
        private WbvImportPresenter _presenter;

        private Label lblImport;
        private Button btnImport;

        public WbvImportView()
        {
            InitializeComponent();
            GuiConfigurator.Instance.ConfigureControls(this);
        }

        public void AttachPresenter(WbvImportPresenter presenter)
        {
            _presenter = presenter;
        }

        /// <summary>
        /// AttachPresenter must have run before the first click, or _presenter is still null here.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "WBV (*.wbv)|*.wbv";
                // Only OK passes a path on; cancelling leaves everything unchanged.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    _presenter.ImportWbv(dialog.FileName);
            }
        }

        private void InitializeComponent()
        {
            lblImport = new Label();
            btnImport = new Button();
            SuspendLayout();

            lblImport.Location = new Point(6, 12);
            lblImport.Size = new Size(480, 40);
            lblImport.Name = "lblImport";
            lblImport.Text = "Eine vorhandene Klimadatei (.wbv) in die Standortliste übernehmen.";

            btnImport.Location = new Point(6, 58);
            btnImport.Size = new Size(180, 25);
            btnImport.Name = "btnImport";
            btnImport.Text = "WBV-Datei importieren ...";
            btnImport.Click += new EventHandler(btnImport_Click);

            Controls.Add(lblImport);
            Controls.Add(btnImport);
            Name = "WbvImportView";
            Size = new Size(496, 300);
            ResumeLayout(false);
        }
    }
}
