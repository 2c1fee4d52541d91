// Stand-in for the List & Label 14 print engine (see ListLabel.cs): lays the rows out on A4 pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace combit.ListLabel14
{
    public class LlCore
    {
        // A4 at 100 dots per inch; body between the margins, header and footer.
        internal const int PageWidth = 827, PageHeight = 1169;
        private const int Left = 70, Right = PageWidth - 70, Top = 110, Bottom = PageHeight - 110;

        private readonly ListLabel _ll;
        private readonly Dictionary<string, string> _exportParameter = new Dictionary<string, string>();
        private readonly List<Seite> _seiten = new List<Seite>();
        private LlPrintMode _mode;
        private string _previewFile;
        private Seite _aktuell;
        private int _y;

        internal LlCore(ListLabel ll)
        {
            _ll = ll;
        }

        /// <summary>
        /// The extension type and format name are ignored here, so every key lands in one table and
        /// LlPrintEnd writes RTF whatever format was named. The library picks its export module by
        /// that format name.
        /// </summary>
        public void LlXSetParameter(LlExtensionType type, string format, string key, string value)
        {
            _exportParameter[key] = value;
        }

        /// <summary>The layout designer is not rebuilt: returns at once.</summary>
        public void LlDefineLayout(IntPtr parent, string title, LlProject project, string projectFile)
        {
        }

        public void LlPrintWithBoxStart(LlProject project, string projectFile, LlPrintMode mode, LlBoxType box, IntPtr parent, string title)
        {
            LlPrintStart(project, projectFile, mode);
        }

        public void LlPrintStart(LlProject project, string projectFile, LlPrintMode mode)
        {
            if (!File.Exists(projectFile))
            {
                throw new FileNotFoundException("Project file not found: " + projectFile, projectFile);
            }
            Reset();
            _mode = mode;
        }

        /// <summary>
        /// This is an empty body: no progress box is shown, unlike the library, which shows this
        /// text and percentage in its wait box.
        /// </summary>
        public void LlPrintSetBoxText(string text, int percent) { }

        /// <summary>
        /// This is an empty body: project parameters and tables are dropped in this stub, where the
        /// library registers them for the print job.
        /// </summary>
        public void LlPrintSetProjectParameter(string name, string value, LlProjectParameterFlag flag) { }

        public void LlDbAddTable(string table) { }

        public void LlSetOptionString(int option, string value)
        {
            // Only this option is kept. Every other option passed to LlSetOptionString is dropped
            // in this stub.
            if (option == 46)
            {
                _previewFile = value;
            }
        }

        public void LlPrintSetOptionString(int option, string value) { }

        /// <summary>Closes the current page if it has content and opens a new one.</summary>
        public bool LlPrint()
        {
            if (_aktuell == null || _aktuell.HatInhalt)
            {
                NeueSeite();
            }
            return true;
        }

        /// <summary>Lays out one row from the fields Parameter.Typ/Name/Wert/Einheit; breaks pages itself.</summary>
        public int LlPrintFields()
        {
            if (_aktuell == null || _aktuell.Titelseite)
            {
                NeueSeite();
            }
            var zeile = new Zeile
            {
                Typ = _ll.Fields.Text("Parameter.Typ"),
                Name = _ll.Fields.Get("Parameter.Name"),
                Wert = _ll.Fields.Text("Parameter.Wert"),
                Einheit = _ll.Fields.Text("Parameter.Einheit"),
            };
            zeile.Hoehe = Layout.Hoehe(zeile, Right - Left);
            if (_y + zeile.Hoehe > Bottom && _aktuell.Zeilen.Count > 0)
            {
                NeueSeite();
            }
            zeile.Y = _y;
            _y += zeile.Hoehe;
            _aktuell.Zeilen.Add(zeile);
            // This is a fixed return: the stub breaks pages itself and never signals that a row
            // must be printed again on a new page, as the library does when a row does not fit.
            return 0;
        }

        public int LlPrintFieldsEnd()
        {
            return 0;
        }

        /// <summary>Writes the pages: the preview file, or the RTF export.</summary>
        public void LlPrintEnd()
        {
            if (_aktuell != null && !_aktuell.HatInhalt)
            {
                _seiten.Remove(_aktuell);
            }
            var hintergrund = _ll.Variables.Get("DemoBackgroundImage") as Image;
            if (_mode == LlPrintMode.Export)
            {
                string pfad;
                string datei;
                _exportParameter.TryGetValue("Export.Path", out pfad);
                _exportParameter.TryGetValue("Export.File", out datei);
                File.WriteAllText(Path.Combine(pfad ?? string.Empty, datei), RtfWriter.Schreibe(_seiten, hintergrund), Encoding.ASCII);
            }
            else if (!string.IsNullOrEmpty(_previewFile))
            {
                SchreibeVorschau(hintergrund);
            }
            Reset();
        }

        internal void Reset()
        {
            _seiten.Clear();
            _aktuell = null;
        }

        private void NeueSeite()
        {
            bool titel = true.Equals(_ll.Variables.Get("MitDeckblatt"));
            _aktuell = new Seite { Titelseite = titel, Variablen = new Dictionary<string, object>(_ll.Variables.Values) };
            _seiten.Add(_aktuell);
            _y = Top;
        }

        private void SchreibeVorschau(Image hintergrund)
        {
            using (var zip = new ZipArchive(File.Create(_previewFile), ZipArchiveMode.Create))
            {
                for (int i = 0; i < _seiten.Count; i++)
                {
                    var text = new StringBuilder();
                    using (var bild = new Bitmap(PageWidth, PageHeight))
                    {
                        using (var g = Graphics.FromImage(bild))
                        {
                            Layout.Zeichne(g, _seiten[i], i + 1, _seiten.Count, hintergrund, text);
                        }
                        using (var s = zip.CreateEntry(string.Format("page{0}.png", i + 1)).Open())
                        {
                            bild.Save(s, ImageFormat.Png);
                        }
                    }
                    using (var w = new StreamWriter(zip.CreateEntry(string.Format("page{0}.txt", i + 1)).Open(), Encoding.UTF8))
                    {
                        w.Write(text.ToString());
                    }
                }
            }
        }
    }

    internal class Seite
    {
        public bool Titelseite;
        public Dictionary<string, object> Variablen;
        public readonly List<Zeile> Zeilen = new List<Zeile>();

        public bool HatInhalt { get { return Titelseite || Zeilen.Count > 0; } }

        public string Text(string name)
        {
            object value;
            return Variablen.TryGetValue(name, out value) ? Convert.ToString(value) ?? string.Empty : string.Empty;
        }

        public Image Bild(string name, string flag)
        {
            object value, mit;
            if (Variablen.TryGetValue(flag, out mit) && true.Equals(mit) && Variablen.TryGetValue(name, out value))
            {
                return value as Image;
            }
            return null;
        }
    }

    internal class Zeile
    {
        public string Typ;
        public object Name;
        public string Wert, Einheit;
        public int Y, Hoehe;

        public string NameText { get { return Name is Image ? string.Empty : Convert.ToString(Name) ?? string.Empty; } }
    }
}
