// Stand-in for List & Label 14's preview control (see ListLabel.cs): shows the pages of a preview
// file written by the stand-in engine, with page navigation, zoom, printing and "save as".
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace combit.ListLabel14
{
    public class ToolbarButtons
    {
        internal Action Changed;
        private readonly Dictionary<string, LlButtonState> _states = new Dictionary<string, LlButtonState>();

        internal LlButtonState this[string name]
        {
            get { LlButtonState s; return _states.TryGetValue(name, out s) ? s : LlButtonState.Default; }
            set { _states[name] = value; if (Changed != null) Changed(); }
        }

        public LlButtonState Exit { get { return this["Exit"]; } set { this["Exit"] = value; } }
        public LlButtonState GotoFirst { get { return this["GotoFirst"]; } set { this["GotoFirst"] = value; } }
        public LlButtonState GotoLast { get { return this["GotoLast"]; } set { this["GotoLast"] = value; } }
        public LlButtonState GotoNext { get { return this["GotoNext"]; } set { this["GotoNext"] = value; } }
        public LlButtonState GotoPrev { get { return this["GotoPrev"]; } set { this["GotoPrev"] = value; } }
        /// <summary>
        /// This stub has no toolbar button for PageRange, PrintToFax, SendTo or SlideshowMode, so
        /// setting their state changes nothing on screen.
        /// </summary>
        public LlButtonState PageRange { get { return this["PageRange"]; } set { this["PageRange"] = value; } }
        public LlButtonState PrintAllPages { get { return this["PrintAllPages"]; } set { this["PrintAllPages"] = value; } }
        public LlButtonState PrintCurrentPage { get { return this["PrintCurrentPage"]; } set { this["PrintCurrentPage"] = value; } }
        public LlButtonState PrintToFax { get { return this["PrintToFax"]; } set { this["PrintToFax"] = value; } }
        public LlButtonState SaveAs { get { return this["SaveAs"]; } set { this["SaveAs"] = value; } }
        public LlButtonState SendTo { get { return this["SendTo"]; } set { this["SendTo"] = value; } }
        public LlButtonState SlideshowMode { get { return this["SlideshowMode"]; } set { this["SlideshowMode"] = value; } }
        public LlButtonState ZoomCombo { get { return this["ZoomCombo"]; } set { this["ZoomCombo"] = value; } }
        public LlButtonState ZoomReset { get { return this["ZoomReset"]; } set { this["ZoomReset"] = value; } }
        public LlButtonState ZoomRevert { get { return this["ZoomRevert"]; } set { this["ZoomRevert"] = value; } }
        public LlButtonState ZoomTimes2 { get { return this["ZoomTimes2"]; } set { this["ZoomTimes2"] = value; } }
    }

    public class ListLabelPreviewControl : UserControl
    {
        private readonly List<Image> _seiten = new List<Image>();
        private readonly ToolStrip _toolbar = new ToolStrip();
        private readonly ToolStripLabel _seitenAnzeige = new ToolStripLabel();
        private readonly Dictionary<string, ToolStripButton> _knoepfe = new Dictionary<string, ToolStripButton>();
        private readonly Panel _flaeche = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.DimGray };
        private readonly PictureBox _bild = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
        private string _fileName;
        private int _currentPage;
        private float _zoom;
        private bool _slideshowMode;

        public ListLabelPreviewControl()
        {
            ToolbarButtons = new ToolbarButtons { Changed = KnoepfeAnpassen };
            Knopf("GotoFirst", "|<", GotoFirst);
            Knopf("GotoPrev", "<", GotoPrevious);
            _toolbar.Items.Add(_seitenAnzeige);
            Knopf("GotoNext", ">", GotoNext);
            Knopf("GotoLast", ">|", GotoLast);
            Knopf("ZoomTimes2", "+", ZoomTimes2);
            Knopf("ZoomRevert", "-", ZoomRevert);
            Knopf("ZoomReset", "[ ]", ZoomReset);
            Knopf("PrintCurrentPage", "Seite drucken", () => PrintCurrentPage(true));
            Knopf("PrintAllPages", "Drucken", () => PrintAllPages(true));
            Knopf("SaveAs", "Speichern", SaveAs);
            Knopf("Exit", "X", () => { var f = FindForm(); if (f != null) f.Close(); });
            _flaeche.Controls.Add(_bild);
            Controls.Add(_flaeche);
            Controls.Add(_toolbar);
            _flaeche.Resize += (s, e) => { if (_zoom == 0) Anzeigen(); };
        }

        public ToolbarButtons ToolbarButtons { get; private set; }
        public bool ForceReadOnly { get; set; }
        /// <summary>
        /// This value is only stored. The stub never draws an unprintable area, whatever the value,
        /// while the library's control uses it to show or hide that area.
        /// </summary>
        public bool ShowUnprintableArea { get; set; }
        public string SaveAsFileName { get; set; }
        internal int PageCount { get { return _seiten.Count; } }

        /// <summary>Loads the pages of a preview file written by the stand-in engine.</summary>
        public string FileName
        {
            get { return _fileName; }
            set
            {
                _fileName = value;
                _seiten.Clear();
                if (File.Exists(value))
                {
                    using (var zip = new ZipArchive(File.OpenRead(value), ZipArchiveMode.Read))
                    {
                        for (int i = 1; zip.GetEntry("page" + i + ".png") != null; i++)
                        {
                            var ms = new MemoryStream();
                            using (var s = zip.GetEntry("page" + i + ".png").Open()) s.CopyTo(ms);
                            _seiten.Add(Image.FromStream(ms));
                        }
                    }
                }
                CurrentPage = 0;
            }
        }

        public int CurrentPage
        {
            get { return _currentPage; }
            set
            {
                _currentPage = Math.Max(0, Math.Min(value, _seiten.Count - 1));
                Anzeigen();
            }
        }

        public bool SlideshowMode
        {
            get { return _slideshowMode; }
            set
            {
                _slideshowMode = value;
                var form = FindForm();
                if (form != null)
                {
                    form.FormBorderStyle = value ? FormBorderStyle.None : FormBorderStyle.Sizable;
                    form.WindowState = value ? FormWindowState.Maximized : FormWindowState.Normal;
                }
                _toolbar.Visible = !value;
                _zoom = 0;
                Anzeigen();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && SlideshowMode) SlideshowMode = false;
            base.OnKeyDown(e);
        }

        public void GotoFirst() { CurrentPage = 0; }
        public void GotoPrevious() { CurrentPage = _currentPage - 1; }
        public void GotoNext() { CurrentPage = _currentPage + 1; }
        public void GotoLast() { CurrentPage = _seiten.Count - 1; }

        public void ZoomTimes2() { _zoom = Math.Min(8f, AktuellerZoom() * 2); Anzeigen(); }
        public void ZoomRevert() { _zoom = AktuellerZoom() / 2 <= PassenderZoom() ? 0 : AktuellerZoom() / 2; Anzeigen(); }
        public void ZoomReset() { _zoom = 0; Anzeigen(); }

        /// <summary>Copies the preview file to a file the user picks (starting at SaveAsFileName).</summary>
        public void SaveAs()
        {
            if (ForceReadOnly || !File.Exists(_fileName)) return;
            using (var dlg = new SaveFileDialog())
            {
                dlg.FileName = Path.ChangeExtension(SaveAsFileName ?? "preview", Path.GetExtension(_fileName));
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    File.Copy(_fileName, dlg.FileName, true);
                }
            }
        }

        public void PrintCurrentPage(bool showDialog) { Drucke(_currentPage, _currentPage, showDialog); }
        public void PrintAllPages(bool showDialog) { Drucke(0, _seiten.Count - 1, showDialog); }

        private void Drucke(int von, int bis, bool showDialog)
        {
            if (_seiten.Count == 0) return;
            using (var doc = new PrintDocument())
            {
                int seite = von;
                doc.PrintPage += (s, e) =>
                {
                    e.Graphics.DrawImage(_seiten[seite], e.MarginBounds);
                    e.HasMorePages = ++seite <= bis;
                };
                if (showDialog)
                {
                    using (var dlg = new PrintDialog { Document = doc })
                    {
                        if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    }
                }
                doc.Print();
            }
        }

        private void Knopf(string name, string text, Action aktion)
        {
            var knopf = new ToolStripButton(text);
            knopf.Click += (s, e) => aktion();
            _knoepfe[name] = knopf;
            _toolbar.Items.Add(knopf);
        }

        private void KnoepfeAnpassen()
        {
            foreach (var k in _knoepfe)
            {
                k.Value.Enabled = ToolbarButtons[k.Key] != LlButtonState.Disabled;
            }
        }

        private float PassenderZoom()
        {
            return Math.Max(0.05f, Math.Min((_flaeche.ClientSize.Width - 20f) / LlCore.PageWidth, (_flaeche.ClientSize.Height - 20f) / LlCore.PageHeight));
        }

        private float AktuellerZoom()
        {
            return _zoom == 0 ? PassenderZoom() : _zoom;
        }

        private void Anzeigen()
        {
            bool hatSeiten = _seiten.Count > 0;
            _bild.Image = hatSeiten ? _seiten[_currentPage] : null;
            _seitenAnzeige.Text = hatSeiten ? string.Format("{0} / {1}", _currentPage + 1, _seiten.Count) : string.Empty;
            float zoom = AktuellerZoom();
            _bild.Size = new Size((int)(LlCore.PageWidth * zoom), (int)(LlCore.PageHeight * zoom));
            _bild.Location = new Point(Math.Max(10, (_flaeche.ClientSize.Width - _bild.Width) / 2), 10);
        }
    }
}
