using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using QuareTix.GeoTSol.Licensemanagement;

namespace QuareTix.GeoTSol
{
    /// <summary>
    /// Info-Dialog mit zwei Registerkarten: Programminfo (Name, Copyright, Dateiversionen) und
    /// Registrierung (Lizenzdaten und die Lizenzaktionen des Presenters).
    /// </summary>
    public class AboutBoxView : Form, IAboutBoxView
    {
        /// <summary>
        /// Assigned by SetPresenter; the click lambdas read it at click time, so it must be set
        /// before the user can click, otherwise they dereference null.
        /// </summary>
        private AboutBoxPresenter _presenter;
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private readonly PictureBox _icon = new PictureBox { Size = new Size(48, 48), SizeMode = PictureBoxSizeMode.Zoom };
        private readonly PictureBox _logo = new PictureBox { Size = new Size(160, 60), SizeMode = PictureBoxSizeMode.Zoom, Cursor = Cursors.Hand };
        private readonly Label _name = new Label { AutoSize = true }, _copyright = new Label { AutoSize = true };
        private readonly ListView _dateien = new ListView { View = View.Details, Width = 460, Height = 150, FullRowSelect = true };
        private readonly Label _lizenz = new Label { AutoSize = true };

        public AboutBoxView()
        {
            Text = "Info";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(500, 400);

            _dateien.Columns.Add("Datei", 300);
            _dateien.Columns.Add("Version", 140);
            _logo.Click += (s, e) => _presenter.LogoClicked();
            var lizenzvertrag = new LinkLabel { Text = "Lizenzvertrag", AutoSize = true };
            lizenzvertrag.LinkClicked += (s, e) => _presenter.ShowLizenzvertrag();
            var info = new TabPage("Programminfo");
            // Liste stacks the controls top to bottom in the order given, so argument order is
            // display order.
            info.Controls.Add(Liste(_icon, _name, _copyright, _logo, _dateien, lizenzvertrag));
            _tabs.TabPages.Add(info);

            var aendern = new Button { Text = "Registrierung ändern", AutoSize = true };
            var loeschen = new Button { Text = "Registrierung löschen", AutoSize = true };
            var aktivieren = new Button { Text = "Aktivieren", AutoSize = true };
            aendern.Click += (s, e) => _presenter.RegistrierungAendern();
            loeschen.Click += (s, e) => _presenter.RegistrierungLoeschen();
            aktivieren.Click += (s, e) => _presenter.Aktivieren();
            var registrierung = new TabPage("Registrierung");
            registrierung.Controls.Add(Liste(_lizenz, aendern, loeschen, aktivieren));
            _tabs.TabPages.Add(registrierung);

            var schliessen = new Button { Text = Properties.Resources.RS_Close, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(_tabs);
            // Tabs are added before the bottom-docked button; WinForms docks the later control
            // first, so the Fill-docked tabs take the space above the button.
            Controls.Add(schliessen);
            // Both Enter and Escape trigger the close button, which ends the dialog with OK.
            AcceptButton = CancelButton = schliessen;
        }

        private static Control Liste(params Control[] controls)
        {
            // Without wrapping the items stay in one column; AutoScroll adds a scroll bar when
            // they exceed the tab height.
            var liste = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            liste.Controls.AddRange(controls);
            return liste;
        }

        public void SetPresenter(AboutBoxPresenter presenter) { _presenter = presenter; }

        /// <summary>
        /// Maps an enum value n to tab index n - 1, so a value of 1 selects Programminfo and 2
        /// selects Registrierung.
        /// </summary>
        public void SetPage(AboutBoxSeite page) { _tabs.SelectedIndex = (int)page - 1; }

        public string ProgrammName { set { _name.Text = value; } }
        public Bitmap ProgrammIcon { set { _icon.Image = value; } }
        public Bitmap Firmenlogo { set { _logo.Image = value; } }
        public string Copyright { set { _copyright.Text = value; } }

        public IDictionary<string, string> DateiInfos
        {
            set
            {
                // Replaces the whole list; each entry becomes a row of file name (key) and version
                // (value), in the dictionary's enumeration order.
                _dateien.Items.Clear();
                foreach (var datei in value)
                    _dateien.Items.Add(new ListViewItem(new[] { datei.Key, datei.Value }));
            }
        }

        public void RefreshRegistrierungsInfos(LicenseInfos info)
        {
            // Null clears the label; otherwise it shows five lines: license name, user,
            // organization, serial number and activation text.
            _lizenz.Text = info == null ? string.Empty : string.Format("{0}\n{1}\n{2}\n{3}\n{4}",
                info.LicenseName, info.Name, info.Organization, info.SerialNumber, info.IsActivatedText);
        }
    }
}
