using Xunit;

namespace QuareTix.GeoTSol.Tests.Simulation
{
    public class WirtschaftlichkeitTests
    {
        [Fact]
        public void DefaultsOfANewProjectGiveAPlausibleHeatPrice()
        {
            var ergebnisse = new WirtschaftlichkeitErgebnisse(new Wirtschaftlichkeit(), Output());

            // 10 % interest and 2 % price rise over 20 years: capital, loan, power and upkeep come to
            // roughly 0.1 per kWh; read as 1000 % interest the price would be dozens of times that.
            Assert.InRange(ergebnisse.Waermepreis() * 3.6e6, 0.05, 0.3);
        }

        [Fact]
        public void ALoanAtTheInterestRateCostsAsMuchAsPayingCash()
        {
            // The defaults borrow 5000 at 10 %, the rate the future payments are discounted with.
            var mitKredit = new WirtschaftlichkeitErgebnisse(new Wirtschaftlichkeit(), Output()).Waermepreis();
            var ohneKredit = new WirtschaftlichkeitErgebnisse(new Wirtschaftlichkeit { Kredit = 0 }, Output()).Waermepreis();

            Assert.Equal(ohneKredit * 3.6e6, mitKredit * 3.6e6, 9);
        }

        private static SimulationOutput Output()
        {
            var output = new SimulationOutput();
            output.EnergieGeliefertVonWP.YearlyValue = 20000 * 3.6e6; // 20 MWh in J
            output.EnergieverbrauchVerdichter.YearlyValue = 5000 * 3.6e6;
            output.Hilfsenergie.YearlyValue = 200 * 3.6e6;
            return output;
        }
    }
}
