/*
 * Builds the options dialog in code. Its four tab pages are made of label-and-field rows, with a
 * logo picker that hands the chosen file to the presenter and OK/Cancel buttons that call the
 * presenter. The IOptionsView properties read and write the controls directly. The ten report
 * checkboxes are addressed by array index, so the order of the texte array must match the index
 * each BerichtMit property uses. Folder labels and the logo preview are write-only.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Optionsdialog mit vier Registerkarten (Benutzerdaten, Update, Verzeichnisse, Projektbericht).
    /// </summary>
    public class OptionsView : Form, IOptionsView
    {
        private OptionsPresenter _presenter;
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly TextBox _bearbeiter = new TextBox(), _unternehmen = new TextBox(), _telefon = new TextBox(), _telefax = new TextBox(), _email = new TextBox();
        private readonly TextBox _adresse = new TextBox { Multiline = true, Height = 60 };
        private readonly PictureBox _logo = new PictureBox { Size = new Size(120, 60), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle };
        private readonly CheckBox _updateEnabled = new CheckBox { Text = "Beim Programmstart nach Updates suchen", AutoSize = true };
        private readonly Label _projekte = new Label { AutoSize = true }, _berichte = new Label { AutoSize = true }, _datenbank = new Label { AutoSize = true };
        /// <summary>
        /// Indices 0 to 9 follow the texte array and the BerichtMit properties below.
        /// </summary>
        private readonly CheckBox[] _bericht = new CheckBox[10];

        public OptionsView()
        {
            Text = "Optionen";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(520, 380);

            var logoButton = new Button { Text = "Logo wählen...", AutoSize = true };
            // Only the file name goes to the presenter, which runs the image check and updates the
            // preview.
            logoButton.Click += (s, e) =>
            {
                using (var ofd = new OpenFileDialog { Filter = Properties.Resources.RS_Bilddateien })
                {
                    if (ofd.ShowDialog(this) == DialogResult.OK)
                        _presenter.FirmenlogoGewaehlt(ofd.FileName);
                }
            };
            _tabs.TabPages.Add(Seite("Benutzerdaten", Zeile("Bearbeiter", _bearbeiter), Zeile("Unternehmen", _unternehmen), Zeile("Adresse", _adresse),
                Zeile("Telefon", _telefon), Zeile("Telefax", _telefax), Zeile("E-Mail", _email), Zeile("Firmenlogo", _logo), Zeile("", logoButton)));
            _tabs.TabPages.Add(Seite("Update", _updateEnabled));
            _tabs.TabPages.Add(Seite("Verzeichnisse", Zeile("Projekte", _projekte), Zeile("Berichte", _berichte), Zeile("Datenbank", _datenbank)));
            // Example: texte[2] labels _bericht[2], which BerichtMitJahresergebnissen reads;
            // inserting a text in the middle would shift every later property onto the wrong box.
            string[] texte = { "Titelseite", "Hintergrundbild", "Ergebnisse der Jahressimulation", "Simulationsmeldungen", "Anlagenbild",
                               "Vorgaben", "Anlagenkomponenten", "Wirtschaftlichkeit", "Diagramme", "VDI 4650" };
            for (int i = 0; i < _bericht.Length; i++)
                _bericht[i] = new CheckBox { Text = texte[i], AutoSize = true };
            _tabs.TabPages.Add(Seite("Projektbericht", _bericht));

            // OK has DialogResult.None so clicking it does not close the form by itself; OkRequest
            // saves and then closes. Cancel closes through DialogResult.Cancel and CancelRequest.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.None };
            var abbrechen = new Button { Text = Properties.Resources.RS_Cancel, DialogResult = DialogResult.Cancel };
            ok.Click += (s, e) => _presenter.OkRequest();
            abbrechen.Click += (s, e) => _presenter.CancelRequest();
            // With right-to-left flow the first added button sits at the right edge, so Cancel is
            // placed right of OK.
            var knoepfe = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            knoepfe.Controls.Add(abbrechen);
            knoepfe.Controls.Add(ok);
            // Docking lays out the later-added bottom panel first, so the Fill tab control takes
            // only the space left above it.
            Controls.Add(_tabs);
            Controls.Add(knoepfe);
            AcceptButton = ok;
            CancelButton = abbrechen;
        }

        /// <summary>
        /// Each row is a 100-wide label followed by the field. Only text boxes are widened to 360;
        /// the logo box and the button keep their own size.
        /// </summary>
        private static Control Zeile(string text, Control feld)
        {
            var zeile = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
            zeile.Controls.Add(new Label { Text = text, Width = 100 });
            if (feld is TextBox) feld.Width = 360;
            zeile.Controls.Add(feld);
            return zeile;
        }

        /// <summary>
        /// Fields stack top-down without wrapping; AutoScroll adds a scrollbar when a page holds
        /// more rows than fit.
        /// </summary>
        private static TabPage Seite(string text, params Control[] felder)
        {
            var seite = new TabPage(text);
            var liste = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            liste.Controls.AddRange(felder);
            seite.Controls.Add(liste);
            return seite;
        }

        public void SetPresenter(OptionsPresenter presenter) { _presenter = presenter; }

        /// <summary>
        /// The tab index is the enum value, so OptionenSeite must list the pages in the order they
        /// are added above.
        /// </summary>
        public void SetPage(OptionenSeite seite) { _tabs.SelectedIndex = (int)seite; }

        public string Bearbeiter { get { return _bearbeiter.Text; } set { _bearbeiter.Text = value; } }
        public string Unternehmen { get { return _unternehmen.Text; } set { _unternehmen.Text = value; } }
        public string Adresse { get { return _adresse.Text; } set { _adresse.Text = value; } }
        public string Telefon { get { return _telefon.Text; } set { _telefon.Text = value; } }
        public string Telefax { get { return _telefax.Text; } set { _telefax.Text = value; } }
        public string Email { get { return _email.Text; } set { _email.Text = value; } }
        /// <summary>
        /// Write-only: the presenter keeps the logo path, and the view only shows the bitmap.
        /// </summary>
        public Bitmap Firmenlogo { set { _logo.Image = value; } }
        public bool UpdateEnabled { get { return _updateEnabled.Checked; } set { _updateEnabled.Checked = value; } }
        public bool BerichtMitTitelseite { get { return _bericht[0].Checked; } set { _bericht[0].Checked = value; } }
        public bool BerichtMitHintergrundbild { get { return _bericht[1].Checked; } set { _bericht[1].Checked = value; } }
        public bool BerichtMitJahresergebnissen { get { return _bericht[2].Checked; } set { _bericht[2].Checked = value; } }
        public bool BerichtMitSimulationsmeldungen { get { return _bericht[3].Checked; } set { _bericht[3].Checked = value; } }
        public bool BerichtMitAnlagenbild { get { return _bericht[4].Checked; } set { _bericht[4].Checked = value; } }
        public bool BerichtMitVorgaben { get { return _bericht[5].Checked; } set { _bericht[5].Checked = value; } }
        public bool BerichtMitAnlagenkomponenten { get { return _bericht[6].Checked; } set { _bericht[6].Checked = value; } }
        public bool BerichtMitWirtschaftlichkeit { get { return _bericht[7].Checked; } set { _bericht[7].Checked = value; } }
        public bool BerichtMitDiagrammen { get { return _bericht[8].Checked; } set { _bericht[8].Checked = value; } }
        public bool BerichtMitVdi4650 { get { return _bericht[9].Checked; } set { _bericht[9].Checked = value; } }
        public string VerzeichnisProjekte { set { _projekte.Text = value; } }
        public string VerzeichnisBerichte { set { _berichte.Text = value; } }
        public string VerzeichnisDatenbank { set { _datenbank.Text = value; } }
    }
}
