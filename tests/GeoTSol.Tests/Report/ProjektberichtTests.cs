/*
 * Shows the results page of a PageHarness project and opens the project report from the main
 * presenter. It reads the preview's text twice, once with and once without the simulation-results
 * option. Vorschau reaches the non-public LL_Preview field by reflection and concatenates the .txt
 * entries of the zip file that field names.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ionic.Zip;
using QuareTix.GeoTSol.Tests.Licensing;
using QuareTix.GeoTSol.Tests.Pages;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Report
{
    public class ProjektberichtTests
    {
        private const int SimulationsergebnissePageID = 9;

        /// <summary>The text of the preview's pages, as the results page's "report" shows them.</summary>
        private static string Vorschau(PageHarness h)
        {
            string text = null;
            ModalForms.Capture(h.Main.ShowProjektbericht, form =>
            {
                var preview = (combit.ListLabel14.ListLabelPreviewControl)form.GetType().GetField("LL_Preview", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                using (var zip = ZipFile.Read(preview.FileName))
                    text = string.Concat(zip.Entries.Where(e => e.FileName.EndsWith(".txt")).Select(e => new StreamReader(e.OpenReader()).ReadToEnd()));
            });
            return text;
        }

        [Fact]
        public void ReportOfASimulatedProjectHoldsItsNameAndResultsUnlessTheOptionsDropThem()
        {
            using (var h = new PageHarness())
            {
                h.Model.ProjektdatenInfo.Werte.Projekttitel = "Haus am Sonnenhang";
                h.Show(SimulationsergebnissePageID);
                // The VDI 4650 section finds the heat pump's test points by hidden names: it stops there.
                Preferences.Options.BerichtMitVdi4650 = false;
                // The yearly JAZ is formatted with two decimals so it can be searched for in the
                // report text.
                string jaz = h.Model.SimulationOutput.JAZ.YearlyValue.ToString("f2");

                string text = Vorschau(h);
                Preferences.Options.BerichtMitSimulationsergebnissen = false;
                // The second preview runs with results switched off, and the yearly JAZ must be
                // absent from it.
                string ohneErgebnisse = Vorschau(h);

                Assert.Contains("Haus am Sonnenhang", text);
                Assert.Contains(jaz, text);
                Assert.DoesNotContain(jaz, ohneErgebnisse);
            }
        }
    }
}
