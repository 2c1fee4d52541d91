using System.Windows.Forms;
using QuareTix.GeoTSol.Tests.Pages;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Simulation
{
    /// <summary>
    /// The results and economics pages as the user opens them: the results page starts the simulation (the progress
    /// dialog runs the engine), both pages show its figures, and they follow a changed input.
    /// </summary>
    public class ErgebnisseSeitenTests
    {
        private const int HeizungPageID = 3, SimulationsergebnissePageID = 9, WirtschaftlichkeitPageID = 10;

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
                Assert.Equal("", h.Model.SimulationOutput.SimulationErrorMessage);
                Assert.Equal(h.Model.SimulationOutput.JAZ.YearlyValue.ToString("F2"), Text(ergebnisse, "LBL_Jaz"));
                Assert.NotEqual("---", Text(ergebnisse, "LBL_EnergieGeliefertVonKollektorkreis"));
                string heizung = Text(ergebnisse, "LBL_EnergieHeizung");

                Control wirtschaftlichkeit = h.Show(WirtschaftlichkeitPageID);
                string waermepreis = Text(wirtschaftlichkeit, "LBL_Waermepreis");
                PageHarness.Enter(wirtschaftlichkeit, "TXT_Zinsfuss", "5");
                Assert.Equal(0.05, h.Model.WirtschaftlichkeitInfo.Werte.Zinsfuss, 6);
                Assert.NotEqual(waermepreis, Text(wirtschaftlichkeit, "LBL_Waermepreis"));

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
                h.Model.WpAnlageInfo.Werte.Betriebsweise = WpBetriebsweise.Monovalent;
                PageHarness.Enter(h.Show(HeizungPageID), "TXT_Heizlast", "12");

                h.Show(SimulationsergebnissePageID);

                string fehler = h.Model.SimulationOutput.SimulationErrorMessage;
                Assert.NotEqual("", fehler);
                Assert.Contains(fehler, h.Messages);
                Assert.Equal(0, h.Model.SimulationOutput.EnergieGeliefertVonWP.YearlyValue);
            }
        }
    }
}
