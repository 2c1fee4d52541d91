/*
 * Sets SI values on model objects and calls single checks of the page validators. This shows which
 * stored value falls outside a limit that is stated in display units. Default objects pass, then
 * one value per rule is pushed across its limit.
 */
using System.Collections.Generic;
using QuareTix.Database.Model.Heatpump;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Pages
{
    /// <summary>
    /// The rules the page checks rest on: the model stores SI values (K, W, J, m, m³, fractions) while the limits are
    /// written in the units the user reads (°C, kW, l, mm ...).
    /// </summary>
    public class ValidatorRuleTests
    {
        private const double T0 = 273.15;

        [Fact]
        public void HeatingLoadAndShareLimitsAreInDisplayUnits()
        {
            var heizung = new Heizung();
            var hv = new HeizungValidator { Candidate = heizung };
            var messages = new List<StatusMessage>();
            hv.Check(messages);
            Assert.Empty(messages);

            // 1.2e6 W is 1200 kW and 1.5 is a share of 150 %; both checks must fail.
            heizung.Heizlast = 1.2e6;
            heizung.AnteilNT = 1.5;
            Assert.False(hv.CheckHeizlast());
            Assert.False(hv.CheckAnteilNT());

            var anlage = new WpAnlage();
            var av = new WpAnlageValidator { Candidate = anlage };
            // A default plant passes both temperature checks; && stops at the first failing check,
            // and a false there already fails the assert.
            Assert.True(av.CheckTempScInMin() && av.CheckTempZusatzheizungEin());
        }

        [Fact]
        public void TankInsulationRangesFrom20MillimetresTo1Metre()
        {
            // 0.02, 0.1 and 1.0 m are 20 mm, 100 mm and 1 m, and both tank kinds accept them;
            // 0.019 m (19 mm) fails.
            foreach (var dicke in new[] { 0.02, 0.1, 1.0 })
            {
                Assert.True(new HeizungsPufferspeicherValidator { Candidate = new HeizungsPufferspeicher { DaemmungDicke = dicke } }.CheckDaemmungDicke());
                Assert.True(new KombispeicherValidator { Candidate = new Kombispeicher { DaemmungDicke = dicke } }.CheckDaemmungDicke());
            }
            Assert.False(new KombispeicherValidator { Candidate = new Kombispeicher { DaemmungDicke = 0.019 } }.CheckDaemmungDicke());
            // 0.049 m³ is 49 l, which the volume check refuses.
            Assert.False(new HeizungsPufferspeicherValidator { Candidate = new HeizungsPufferspeicher { Volumen = 0.049 } }.CheckVolumen());
        }

        [Fact]
        public void PumpAndFanRulesRunForTheirField()
        {
            var sole = new SoleWasserWaermepumpe { SolePumpeElLeistung = 60, VolumenstromNennQuelle = 1000 / 3.6e6 };
            var sv = new WpSoleWasserValidator { Candidate = sole };
            Assert.True(sv.CheckNennleistungSolepumpe());
            Assert.True(sv.CheckVolumenstromSolepumpe());

            // 3000 / 3600.0 turns 3000 m³/h into about 0.833 m³/s; that flow passes, while 2500 W
            // of fan power fails its rule.
            var luft = new LuftWasserWaermepumpe { VentilatorElLeistung = 2500, VolumenstromNennQuelle = 3000 / 3600.0 };
            var lv = new WpLuftWasserValidator { Candidate = luft };
            Assert.False(lv.CheckNennleistungVentilator());
            Assert.True(lv.CheckVolumenstromVentilator());
        }

        [Fact]
        public void BoreholeLimitsAreInMillimetreAndCelsius()
        {
            var sonde = new Erdwaermesonde();
            var ev = new ErdwaermesondeValidator { Candidate = sonde };
            var messages = new List<StatusMessage>();
            ev.Check(messages);
            Assert.Empty(messages);

            // 0.04 m is 40 mm and 16 + T0 is 289.15 K for 16 °C; both lie outside their limits.
            sonde.Bohrlochdurchmesser = 0.04;
            sonde.ErdreichTemperatur = 16 + T0;
            Assert.False(ev.CheckBohrlochdurchmesser());
            Assert.False(ev.CheckErdreichTemperatur());
        }
    }
}
