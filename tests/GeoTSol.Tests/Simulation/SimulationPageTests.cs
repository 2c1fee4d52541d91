/*
 * Drives the engine-calling pages through a PageHarness, with one disposed harness per test so no
 * model state carries over. Each test edits the model or a page's text boxes, then shows a page
 * and checks its labels or the model against the engine output.
 */
using System.Windows.Forms;
using QuareTix.GeoTSol.Tests.Pages;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Simulation
{
    /// <summary>
    /// The pages that call the engine, as the user opens them: the results page starts the simulation (the progress
    /// dialog runs the engine), the results and economics pages show its figures and follow a changed input; the
    /// hot-water page takes its main-info values.
    /// </summary>
    public class SimulationPageTests
    {
        /// <summary>
        /// Page IDs passed to PageHarness.Show; these four are the only pages the tests open.
        /// </summary>
        private const int HeizungPageID = 3, TrinkwarmwasserPageID = 4, SimulationsergebnissePageID = 9, WirtschaftlichkeitPageID = 10;

        /// <summary>
        /// Looks up a named control on a page and returns its displayed text, so the asserts
        /// compare strings exactly as the user sees them.
        /// </summary>
        private static string Text(Control page, string name)
        {
            return PageHarness.Find(page, name).Text;
        }

        [Fact]
        public void OpeningTheResultsPageSimulatesAndTheFiguresFollowTheInput()
        {
            using (var h = new PageHarness())
            {
                h.Main.NewSystemSelected("WPA 3", WpMedienTyp.SoleWasser);
                Control ergebnisse = h.Show(SimulationsergebnissePageID);
                // An empty error message marks a successful run; the monovalent test checks the
                // opposite case.
                Assert.Equal("", h.Model.SimulationOutput.SimulationErrorMessage);
                Assert.Equal(h.Model.SimulationOutput.JAZ.YearlyValue.ToString("F2"), Text(ergebnisse, "LBL_Jaz"));
                Assert.NotEqual("---", Text(ergebnisse, "LBL_EnergieGeliefertVonKollektorkreis"));
                string heizung = Text(ergebnisse, "LBL_EnergieHeizung");

                Control wirtschaftlichkeit = h.Show(WirtschaftlichkeitPageID);
                string waermepreis = Text(wirtschaftlichkeit, "LBL_Waermepreis");
                // The rate is typed in percent and stored as a fraction, so "5" becomes 0.05.
                PageHarness.Enter(wirtschaftlichkeit, "TXT_Zinsfuss", "5");
                Assert.Equal(0.05, h.Model.WirtschaftlichkeitInfo.Werte.Zinsfuss, 6);
                Assert.NotEqual(waermepreis, Text(wirtschaftlichkeit, "LBL_Waermepreis"));

                // Raising the heating load and then showing the results page again must rerun the
                // engine, so the heating energy label differs.
                PageHarness.Enter(h.Show(HeizungPageID), "TXT_Heizlast", "12");
                ergebnisse = h.Show(SimulationsergebnissePageID);
                Assert.NotEqual(heizung, Text(ergebnisse, "LBL_EnergieHeizung"));
            }
        }

        [Fact]
        public void AHeatPumpTooSmallForMonovalentOperationStopsTheRunWithTheEngineMessage()
        {
            using (var h = new PageHarness())
            {
                // Set on the model before any page is shown, so the run started later uses
                // monovalent operation together with the heating load of 12.
                h.Model.WpAnlageInfo.Werte.Betriebsweise = WpBetriebsweise.Monovalent;
                PageHarness.Enter(h.Show(HeizungPageID), "TXT_Heizlast", "12");

                h.Show(SimulationsergebnissePageID);

                string fehler = h.Model.SimulationOutput.SimulationErrorMessage;
                Assert.NotEqual("", fehler);
                Assert.Contains(fehler, h.Messages);
                // A failed run leaves the heat pump's yearly delivered energy at zero.
                Assert.Equal(0, h.Model.SimulationOutput.EnergieGeliefertVonWP.YearlyValue);
            }
        }

        [Fact]
        public void TheHotWaterPageTakesTheColdWaterTemperaturesOfTheSiteFromTheEngine()
        {
            using (var h = new PageHarness())
            {
                h.Main.NewSystemSelected("WPA 2", WpMedienTyp.SoleWasser);
                TrinkWarmwasser werte = h.Model.TrinkWarmwasserInfo.Werte;
                werte.T_KW_Berechnen = true;
                // Zeroing both months first proves the values checked below were computed when the
                // page opened, with August expected to be warmer than February.
                werte.T_KW_Februar = werte.T_KW_August = 0;

                h.Show(TrinkwarmwasserPageID);

                Assert.InRange(werte.T_KW_Februar, 274, 290);
                Assert.InRange(werte.T_KW_August, werte.T_KW_Februar + 1, 300);
            }
        }
    }
}
