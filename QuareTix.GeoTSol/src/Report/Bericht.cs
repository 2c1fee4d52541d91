/*
 * Builds a paged report with the combit List & Label engine from rows collected through the public
 * Add methods, plus dictionaries of header/footer and title-page variables. StarteDesigner opens
 * the layout designer on the template file, and StarteVorschau prints to a preview file in the
 * temp folder and shows it in a BerichtVorschau dialog, whose SaveAsRTF event re-runs the same
 * print into an RTF export. Each run creates a new ListLabel instance, defines variables and
 * fields through DefiniereAlles, then prints the optional title page before the row content.
 * Dispose releases the engine, the preview file and every disposable value the instance holds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using combit.ListLabel14;
using QuareTix.Common;
using QuareTix.GeoTSol.Properties;

namespace QuareTix.GeoTSol.Report
{
  /// <summary>
  /// Owns the collected rows, the header/footer and title-page dictionaries and the background
  /// bitmap, and disposes them in Dispose, so callers should not dispose values they handed in.
  /// </summary>
  public class Bericht : IDisposable
    {
        #region Creation
        /// <summary>
        /// The parent window handle is used for the designer, the print progress box and the
        /// preview dialog.
        /// </summary>
        public Bericht(string tempFolder, string templateFile, IWin32Window parentView)
        {
            _templateFile = templateFile;
            _tempFolder = tempFolder;
            _parentView = parentView;

            KopfFussZeile = new Dictionary<string, object>();
            Titelseite = new Dictionary<string, object>();
            _daten = new List<Zeile>();
            // A 1x1 white bitmap is the default, so the DemoBackgroundImage variable has an image
            // even when the setter is never called.
            _demoBackgroundImage = new Bitmap(1, 1);
            using (Graphics g = Graphics.FromImage(_demoBackgroundImage))
            {
                g.Clear(Color.White);
            }
        }

        #endregion

        #region Private Members
        private const string _datentabelle = "Parameter";

        private const string _LlFilename = "bericht.ll";

        private readonly string _templateFile;
        private readonly string _tempFolder;

        private const string _LizenceKey = "YOUR_LISTLABEL_LICENSING_INFO";
        private const string GeoTSolReportdesigner = "GeoT*SOL Reportdesigner";
        private const string ReportFormatRTF = "RTF";
        private const string DefaultPreviewWindowTitle = "Vorschau";

        private const string LLParameterExportPath = "Export.Path";
        private const string LLParameterExportFile = "Export.File";
        private const string LLParameterExportQuietFlag = "Export.Quiet";
        private const string LLParameterExportShowresultFlag = "Export.ShowResult";
        private const string LLParameterExportShowResultAvailableFlag = "Export.ShowResultAvailable";
        private const string LLParameterResolution = "Resolution";
        private const string LLParameterPictureBitsPerPixel = "Picture.BitsPerPixel";

        private const string LLTyp = "Typ";
        private const string LLName = "Name";
        private const string LLWert = "Wert";
        private const string LLEinheit = "Einheit";
        private const string LLAbb = "Abb";
        private const string LLAbbildung = "Abbildung";
        private const string LLLeerzeile = "Leerzeile";
        private const string LLLeer = "leer";
        private const string LLAbbildungbeschriftung = "AbbildungBeschriftung";
        private const string LLUeberschrift = "Ueberschrift";
        private const string LLZwischenueberschrift = "Zwischenueberschrift";
        private const string LLDaten1spaltig = "Daten1spaltig";
        private const string LLDaten3spaltig = "Daten3spaltig";

        private const string LLMitTitelseite = "MitTitelseite";
        private const string LLSeite = "Seite";
        private const string LLSeiteVon = "SeiteVon";
        private const string LLKunde = "LabelKunde";
        private const string LLProjekt = "LabelProjekt";
        private const string LLUnternehmen = "LabelUnternehmen";
        private const string LLAngebotsnummer = "LabelAngebotsnummer";
        private const string LLBearbeiter = "LabelBearbeiter";
        private const string LLTelefonMitDP = "LabelTelefon";
        private const string LLEMail = "LabelEMail";
        private const string LLFax = "LabelFax";
        private const string LLDemoBackgroundImage = "DemoBackgroundImage";

        /// <summary>
        /// Replaced on every designer, preview or RTF run by InitLL and released only in Dispose.
        /// </summary>
        private ListLabel _ll;
        private readonly IWin32Window _parentView;

        private Bitmap _demoBackgroundImage;

        #endregion

        #region Init combit List & Label
        /// <summary>
        /// Turns on List &amp; Label debug output with logging to a file.
        /// </summary>
        private void InitLL()
        {
            _ll = new ListLabel();
            _ll.LicensingInfo = _LizenceKey;
            _ll.Debug = LlDebug.Enabled | LlDebug.NoStorage | LlDebug.LogToFile;
        }

        /// <summary>
        /// Splits the target name into directory and file name because the RTF export takes them as
        /// separate Export.Path and Export.File parameters.
        /// </summary>
        private void InitLLRtf(string rtfFilename)
        {
            InitLL();
            _ll.Core.LlXSetParameter(LlExtensionType.Export, ReportFormatRTF, LLParameterExportPath, System.IO.Path.GetDirectoryName(rtfFilename));
            _ll.Core.LlXSetParameter(LlExtensionType.Export, ReportFormatRTF, LLParameterExportFile, System.IO.Path.GetFileName(rtfFilename));

            // Quiet is off and ShowResult is on, so the export is not silent and offers to show
            // its result.
            _ll.Core.LlXSetParameter(LlExtensionType.Export, ReportFormatRTF, LLParameterExportQuietFlag, "0");
            _ll.Core.LlXSetParameter(LlExtensionType.Export, ReportFormatRTF, LLParameterExportShowresultFlag, "1");
            _ll.Core.LlXSetParameter(LlExtensionType.Export, ReportFormatRTF, LLParameterExportShowResultAvailableFlag, "1");

            _ll.Core.LlXSetParameter(LlExtensionType.Export, ReportFormatRTF, LLParameterResolution, "512");
            _ll.Core.LlXSetParameter(LlExtensionType.Export, ReportFormatRTF, LLParameterPictureBitsPerPixel, "16");
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Each entry becomes a List &amp; Label variable named by its key; disposable values are
        /// disposed in Dispose.
        /// </summary>
        public IDictionary<string, object> KopfFussZeile { get; private set; }
        public IDictionary<string, object> Titelseite { get; private set; }
        /// <summary>
        /// Rows are kept in the order the Add methods were called and are printed in that order.
        /// </summary>
        private IList<Zeile> _daten { get; set; }

        private bool mitTitelseite;
        /// <summary>
        /// Write-only from outside; PrintTitelblatt reads it to decide whether a title page is
        /// printed.
        /// </summary>
        public bool MitTitelseite
        {
            private get
            {
                return mitTitelseite;
            }
            set
            {
                mitTitelseite = value;
            }
        }

        /// <summary>
        /// Disposes the previous bitmap before taking the new one, so the caller hands over
        /// ownership and must not reuse the old image.
        /// </summary>
        public Bitmap DemoBackgroundImage
        {
            set
            {
                if (_demoBackgroundImage != null)
                {
                    _demoBackgroundImage.Dispose();
                }

                _demoBackgroundImage = value;
            }
        }
        #endregion


        #region Public Functions

        /// <summary>
        /// Defines all variables and fields before opening the designer so they are available there
        /// while editing the template.
        /// </summary>
        public void StarteDesigner()
        {
            InitLL();
            DefiniereAlles();
            _ll.Core.LlDefineLayout(_parentView.Handle, GeoTSolReportdesigner, LlProject.List, _templateFile);
        }

        /// <summary>
        /// The trial flag is only passed on to the preview dialog.
        /// </summary>
        public void StarteVorschau(bool trialmode)
        {
            InitLL();
            DefiniereAlles();

            // A missing printer and any other start failure are both shown as error messages, and
            // the method returns without printing or opening the preview.
            try
            {
                _ll.Core.LlPrintWithBoxStart(LlProject.List, _templateFile, LlPrintMode.Preview, LlBoxType.NormalWait, _parentView.Handle, string.Empty);
            }
            catch (LL_No_Printer_Exception)
            {
                SimpleMessageBox.Show(Resources.RS_KeinDruckerKeinProjektbericht, Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            catch (Exception ex)
            {
                SimpleMessageBox.Show(ex.Message, Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _ll.Core.LlPrintSetBoxText(Resources.RS_BerichtDatenAufbereiten, 0);

            _ll.Core.LlPrintSetProjectParameter("PreviewDefaultFormat", "2", LlProjectParameterFlag.Local);

            // Directs the preview output to bericht.ll in the temp folder, the same path the
            // preview dialog opens afterwards and Dispose deletes.
            _ll.Core.LlSetOptionString(46, System.IO.Path.Combine(_tempFolder, _LlFilename));


            _ll.IncrementalPreview = false;
            // The title page is printed before the content, and LlPrintEnd must follow both so the
            // preview file is complete before the dialog reads it.
            PrintTitelblatt();
            PrintInhalt();
            _ll.Core.LlPrintEnd();

            using (var vorschau = new BerichtVorschau(trialmode))
            {
                vorschau.PreviewFile = System.IO.Path.Combine(_tempFolder, _LlFilename);
                vorschau.SaveAsPath = System.IO.Path.Combine(Preferences.ReportsFolder, Resources.RS_Projektbericht);
                // The handler keeps its hold on this instance while the dialog is open; saving as
                // RTF starts a separate export run with a new engine.
                vorschau.SaveAsRTF += SaveAsRtf;
                vorschau.TempFolder = _tempFolder;
                vorschau.ShowDialog(_parentView);
            }
        }

        /// <summary>
        /// Repeats the preview sequence in export mode, so the RTF gets the same title page and
        /// rows as the preview.
        /// </summary>
        private void SaveAsRtf(string rtfFilename)
        {
            // The CurrentDirectoryMover scope is built from the target folder and closes only
            // after LlPrintEnd.
            using (new CurrentDirectoryMover(System.IO.Path.GetDirectoryName(rtfFilename)))
            {
                InitLLRtf(rtfFilename);
                DefiniereAlles();
                _ll.Core.LlPrintStart(LlProject.List, _templateFile, LlPrintMode.Export);
                _ll.Core.LlPrintSetOptionString(2, "RTF");
                PrintTitelblatt();
                PrintInhalt();
                _ll.Core.LlPrintEnd();
            }
        }

        #endregion

        #region Private Output Functions

        /// <summary>
        /// Prints the content part; the engine is expected to be started by StarteVorschau or
        /// SaveAsRtf, and the title page is already printed.
        /// </summary>
        private void PrintInhalt()
        {
            // Re-adds MitDeckblatt as false for the content pages after DefiniereTitelseite had
            // added it as true.
            _ll.Variables.Add("MitDeckblatt", false);
            DefiniereKopfFusszeile();
            _ll.Core.LlPrint();

            // The count is taken before surplus page breaks are removed and drives the progress
            // percentage, e.g. the 5th of 20 rows shows 25.
            int anzahl = _daten.Count;
            int pos = 0;
            EntferneUeberschuessigeSeitenumbrueche();
            foreach (var zeile in _daten)
            {
                pos++;
                _ll.Core.LlPrintSetBoxText(Resources.RS_BerichtDatenAufbereiten, (int)(100.0 * pos / anzahl));
                if (zeile.IsSeitenumbruch())
                {
                    _ll.Core.LlPrint();
                }
                else
                {
                    // Each row's fields are loaded into the Parameter table just before it is
                    // printed.
                    _ll.Fields.AddFromDictionary("Parameter", (IDictionary)zeile.Felder);
                    int retVal = _ll.Core.LlPrintFields();
                    // While LlPrintFields returns -998, LlPrint is called and the same row is
                    // printed again, so the row is not dropped.
                    while (retVal == -998)
                    {
                        _ll.Core.LlPrint();
                        retVal = _ll.Core.LlPrintFields();
                    }
                }
            }
            // LlPrintFieldsEnd is repeated as long as it returns -998.
            int retVal2 = _ll.Core.LlPrintFieldsEnd();
            while (retVal2 == -998)
            {
                retVal2 = _ll.Core.LlPrintFieldsEnd();
            }
            _ll.Core.LlPrintSetBoxText(string.Format("{0} {1}\n{2}", Resources.RS_BerichtDatenAufbereiten, Resources.RS_BerichtAufbereitenFertig, Resources.RS_BerichtVorschauWirdGestartet), 100);
        }

        /// <summary>
        /// Drops leading and trailing page-break rows and collapses adjacent ones, e.g. [B, A, B,
        /// B, C, B] becomes [A, B, B, C] after trimming, then [A, B, C] when i = 1 removes the
        /// second B.
        /// </summary>
        private void EntferneUeberschuessigeSeitenumbrueche()
        {
            while ((_daten.Count > 0) && _daten[0].IsSeitenumbruch())
            {
                _daten.RemoveAt(0);
            }

            while ((_daten.Count > 0) && _daten[_daten.Count - 1].IsSeitenumbruch())
            {
                _daten.RemoveAt(_daten.Count - 1);
            }

            // The bound is re-read each pass, so it follows the list as rows are removed.
            for (int i = 0; i < _daten.Count - 2; i++)
            {
                while (_daten[i].IsSeitenumbruch() && _daten[i+1].IsSeitenumbruch())
                {
                    _daten.RemoveAt(i + 1);
                }
            }
        }

        /// <summary>
        /// Returns at once unless MitTitelseite was set, so no title-page variables are added then.
        /// </summary>
        private void PrintTitelblatt()
        {
            if (!MitTitelseite)
                return;

            DefiniereTitelseite();

            bool retVal;
            // LlPrint is repeated until it returns true.
            do
            {
                retVal = _ll.Core.LlPrint();
            }
            while (!retVal);
        }

        #endregion

        #region ListLabel helper functions
        /// <summary>
        /// Clears variables first, so variables from an earlier definition on this engine do not
        /// remain; the order is fixed labels, header/footer, title page, then the data fields.
        /// </summary>
        private void DefiniereAlles()
        {
            _ll.Variables.Clear();
            DefiniereSonstigeVariablen();
            DefiniereKopfFusszeile();
            DefiniereTitelseite();
            DefiniereDaten();
        }

        private void DefiniereSonstigeVariablen()
        {
            _ll.Variables.Add("aaaSeite", Resources.RS_Seite);
            _ll.Variables.Add("aaaSeiteVon", Resources.RS_SeiteVon);
            _ll.Variables.Add("aaaKunde", Resources.RS_Kunde);
            _ll.Variables.Add("aaaProjekt", Resources.RS_Projekt);

            _ll.Variables.Add("LabelUnternehmen", Resources.RS_Unternehmen);
            _ll.Variables.Add("LabelAngebotsnummer", Resources.RS_Angebotsnummer);
            _ll.Variables.Add("LabelBearbeiter", Resources.RS_Bearbeiter);
            _ll.Variables.Add("LabelTelefon", Resources.RS_Telefon);
            _ll.Variables.Add("LabelEMail", Resources.RS_Email);
            _ll.Variables.Add("LabelFax", Resources.RS_Fax);

            // The current bitmap is passed as is, so a later set of DemoBackgroundImage disposes
            // an image the engine may still refer to until a new run.
            _ll.Variables.Add("DemoBackgroundImage", _demoBackgroundImage);
        }

        private void DefiniereKopfFusszeile()
        {
            // Keys of the dictionary become variable names, so they must match those used in the
            // template.
            _ll.Variables.AddFromDictionary((IDictionary)KopfFussZeile);
        }

        /// <summary>
        /// Sets MitDeckblatt to true together with the title-page values; PrintInhalt later adds it
        /// as false.
        /// </summary>
        private void DefiniereTitelseite()
        {
            _ll.Variables.Add("MitDeckblatt", true);
            _ll.Variables.AddFromDictionary((IDictionary)Titelseite);
        }

        /// <summary>
        /// Declares the Parameter table with empty defaults for Typ, Name, Wert, Einheit and Abb,
        /// then adds every row's fields so every field name used by the rows is defined.
        /// </summary>
        private void DefiniereDaten()
        {
            _ll.Core.LlDbAddTable("Parameter");
            _ll.Fields.Add("Typ", string.Empty);
            _ll.Fields.Add("Name", string.Empty);
            _ll.Fields.Add("Wert", string.Empty);
            _ll.Fields.Add("Einheit", string.Empty);

            _ll.Fields.Add("Abb", string.Empty);

            foreach (Zeile zeile in _daten)
            {
                _ll.Fields.AddFromDictionary("Parameter", (IDictionary)zeile.Felder);
            }
        }

        #endregion

        #region Public Data Functions
        /// <summary>
        /// The items are passed unchanged to the Zeile constructor, which decides how they become
        /// fields.
        /// </summary>
        public void AddZeile(params object[] items)
        {
            _daten.Add(new Zeile(items));
        }

        /// <summary>
        /// Seitenumbruch rows can be removed by EntferneUeberschuessigeSeitenumbrueche before
        /// printing.
        /// </summary>
        public void Seitenumbruch()
        {
            AddZeile(string.Empty, "SEITENUMBRUCH");
        }

        public void Ueberschrift(string text)
        {
            AddZeile("Ueberschrift", string.Empty, "Ueberschrift", text);
        }

        public void Zwischenueberschrift(string text)
        {
            AddZeile("Zwischenueberschrift", string.Empty, "Zwischenueberschrift", text);
        }

        public void Daten1spaltig(string text)
        {
            AddZeile("Daten1spaltig", string.Empty, "Daten1spaltig", text);
        }

        public void Daten3spaltig(string name, string wert, string einheit)
        {
            AddZeile("Daten3spaltig", string.Empty, "Daten3spaltig", name, "Daten3spaltig", wert, "Daten3spaltig", einheit);
        }

        /// <summary>
        /// Works on a copy so the caller keeps ownership of abb; drawing onto a white-cleared copy
        /// makes transparent areas white.
        /// </summary>
        public void Abbildung(Bitmap abb, string titel)
        {
            // The copy is owned by its row and is disposed with the rows in Dispose.
            Bitmap kopie = new Bitmap(abb);
            using (Graphics g = Graphics.FromImage(kopie))
            {
                g.Clear(Color.White);
                g.DrawImage(abb, 0, 0, abb.Width, abb.Height);
            }

            // The caption row is added before the image row, so the caption prints above the
            // image.
            AddZeile("Abbildung", "Abb", "AbbildungBeschriftung", titel);
            AddZeile("Abbildung", "Abb", "Abbildung", kopie);
        }

        public void Leerzeile()
        {
            AddZeile("Leerzeile", "leer", "Leerzeile", "leer");
        }

        #endregion

        #region IDisposable Members
        /// <summary>
        /// File.Delete does not throw when the preview file was never written, so Dispose also
        /// works after a designer-only or failed run.
        /// </summary>
        public void Dispose()
        {
            if (_ll != null)
            {
                _ll.Dispose();
            }
            System.IO.File.Delete(System.IO.Path.Combine(_tempFolder, _LlFilename));

            // Rows are disposed but stay in the list, so the instance should not print again after
            // Dispose.
            foreach (var item in _daten)
            {
                item.Dispose();
            }

            foreach (var image in Titelseite.Where(obj => obj.Value is IDisposable))
            {
                (image.Value as IDisposable).Dispose();
            }

            foreach (var image in KopfFussZeile.Where(obj => obj.Value is IDisposable))
            {
                (image.Value as IDisposable).Dispose();
            }

            if (_demoBackgroundImage != null)
            {
                _demoBackgroundImage.Dispose();
            }
        }

        #endregion
    }
}
