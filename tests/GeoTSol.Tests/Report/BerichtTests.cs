/*
 * Builds a short report and opens its preview with StarteVorschau(true). The report has a title
 * page, a heading with a three-column row, a single page break, then two breaks in a row and a
 * one-column line. The page texts are read from the bericht.ll zip while the preview form is
 * shown. The double break yields no empty page: there are three pages, and the second reads "Seite
 * 2 von 3". The save-as-RTF item is disabled, and after disposal bericht.ll is gone.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ionic.Zip;
using QuareTix.GeoTSol.Report;
using QuareTix.GeoTSol.Tests.Licensing;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Report
{
    public class BerichtTests
    {
        [Fact]
        public void TrialPreviewLaysOutTitlePageAndRowsWithoutEmptyPagesAndBlocksRtf()
        {
            ProgramSetup.Init();
            string temp = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(temp);
            string[] seiten = null;
            bool? rtfErlaubt = null;
            using (var owner = new Form())
            using (var bericht = new Bericht(temp, Preferences.ReportTemplate, owner))
            {
                bericht.Titelseite.Add("Projekttitel", "Haus am Sonnenhang");
                bericht.MitTitelseite = true;
                bericht.Seitenumbruch();
                bericht.Ueberschrift("Ergebnisse");
                bericht.Daten3spaltig("Jahresarbeitszahl", "4,21", string.Empty);
                bericht.Seitenumbruch();
                bericht.Seitenumbruch();
                bericht.Daten1spaltig("Hinweis");

                // The zip is read inside the callback, while the preview is open; its .txt entries
                // sorted by name give the pages in order.
                ModalForms.Capture(() => bericht.StarteVorschau(true), form =>
                {
                    using (var zip = ZipFile.Read(Path.Combine(temp, "bericht.ll")))
                        seiten = zip.Entries.Where(e => e.FileName.EndsWith(".txt")).OrderBy(e => e.FileName)
                            .Select(e => new StreamReader(e.OpenReader()).ReadToEnd()).ToArray();
                    rtfErlaubt = form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().SelectMany(i => i.DropDownItems.OfType<ToolStripMenuItem>())
                        .Single(i => i.Name == "speichernAlsRTFToolStripMenuItem").Enabled;
                });
            }

            Assert.Equal(3, seiten.Length);
            Assert.Contains("Haus am Sonnenhang", seiten[0]);
            Assert.Contains("Ergebnisse", seiten[1]);
            Assert.Contains("4,21", seiten[1]);
            Assert.Contains("Seite 2 von 3", seiten[1]);
            Assert.Contains("Hinweis", seiten[2]);
            Assert.False(rtfErlaubt);
            Assert.False(File.Exists(Path.Combine(temp, "bericht.ll")));
            Directory.Delete(temp, true);
        }
    }
}
