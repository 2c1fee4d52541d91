using Xunit;

namespace QuareTix.GeoTSol.Tests.Simulation
{
    public class WirtschaftlichkeitTests
    {
        [Fact]
        public void DefaultsOfANewProjectGiveAPlausibleHeatPrice()
        {
            var output = new SimulationOutput();
            output.EnergieGeliefertVonWP.YearlyValue = 20000 * 3.6e6; // 20 MWh in J
            output.EnergieverbrauchVerdichter.YearlyValue = 5000 * 3.6e6;
            output.Hilfsenergie.YearlyValue = 200 * 3.6e6;

            var ergebnisse = new WirtschaftlichkeitErgebnisse(new Wirtschaftlichkeit(), output);

            // 10 % interest and 2 % price rise over 20 years: capital, loan, power and upkeep come to
            // roughly 0.1 per kWh; read as 1000 % interest the price would be dozens of times that.
            Assert.InRange(ergebnisse.Waermepreis() * 3.6e6, 0.05, 0.3);
        }
    }
}
