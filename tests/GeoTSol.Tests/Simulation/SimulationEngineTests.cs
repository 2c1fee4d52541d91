using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using QuareTix.Common;
using QuareTix.GeoTSol.Simulation;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Simulation
{
    /// <summary>
    /// The engine path: TSolInterface calls the engine (Lib64/tsol-simulation.dll through the dllmap of GeoTSol's
    /// .config) on an input document, SimulationResultMapper maps the result file onto SimulationOutput.
    /// </summary>
    public class SimulationEngineTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "simtest-" + Guid.NewGuid().ToString("N"));

        public SimulationEngineTests()
        {
            Directory.CreateDirectory(_dir);
            File.WriteAllText(Path.Combine(_dir, "template.var"), "Anlage");
            var header = new WbvHeader { Name = "Test", Kennung = "", Inhalt = "", Lat = 48.1, Lon = 11.6, Normaussentemp = -14, PCode = "", Country = "", Bundesland = "", DSource = "", Alt = 500 };
            var content = new WbvContent();
            for (int h = 0; h < 8760; h++)
            {
                content.TimeSteps[h].T = 9 - 10 * Math.Cos(2 * Math.PI * (h / 24 - 15) / 365.0) - 4 * Math.Cos(2 * Math.PI * (h % 24 - 3) / 24.0);
                content.TimeSteps[h].G = Math.Max(0, Math.Sin(Math.PI * (h % 24 - 6) / 12.0)) * (200 + 600 * Math.Pow(Math.Sin(Math.PI * (h / 24) / 365.0), 2));
            }
            new WBVFileWriter().Write(Path.Combine(_dir, "meteo.wbv"), header, content);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        private string Input(double heizlast, int medium = 0)
        {
            var values = new Dictionary<string, string>
            {
                { "WpAnlageInfo.HasDomesticHotWater", "True" }, { "WpAnlageInfo.HasCollector", "True" }, { "WpAnlageInfo.HasTrinkWarmwasserSpeicher", "True" },
                { "WpAnlageInfo.RadiatorenErlaubt", "True" }, { "TempMeteoFilePath", Path.Combine(_dir, "meteo.wbv") }, { "WaermepumpeInfo.Medium", medium.ToString() },
                { "HeizungInfo.Werte.Bedarfseingabe", "0" }, { "HeizungInfo.Heizlast", heizlast.ToString(System.Globalization.CultureInfo.InvariantCulture) },
                { "HeizungInfo.AnteilNT", "0.7" }, { "HeizungInfo.TVorlaufNT", "35" }, { "HeizungInfo.TRuecklaufNT", "28" }, { "HeizungInfo.TVorlaufHT", "55" },
                { "HeizungInfo.TRuecklaufHT", "45" }, { "HeizungInfo.Rauminnentemperatur", "20" }, { "HeizungInfo.Heizgrenztemperatur", "15" },
                { "TrinkWarmwasserInfo.Tagesverbrauch", "200" }, { "TrinkWarmwasserInfo.T_soll", "50" }, { "TrinkWarmwasserInfo.T_KW_Februar", "8" },
                { "TrinkWarmwasserInfo.T_KW_August", "14" }, { "TrinkWarmwasserInfo.Werte.Zirkulation", "True" },
                { "WaermepumpeInfo.Nennheizleistung", "9000" }, { "WaermepumpeInfo.ElektrischeNennleistung", "2000" }, { "WaermepumpeInfo.LeistungZusatzheizer", "6000" },
                { "WaermepumpeInfo.ForwardSimulationTime", "172800" }, { "WaermepumpeInfo.NennleistungSolepumpe", "120" }, { "WaermepumpeInfo.VolumenstromSolepumpe", "2000" },
                { "WpAnlageInfo.Werte.Betriebsweise", "2" }, { "WpAnlageInfo.Werte.Bivalenzpunkt", "268.15" }, { "WpAnlageInfo.Werte.TempScInMin", "268.15" },
                { "WaermequelleInfo.Werte.AnzahlBohrungen", "2" }, { "WaermequelleInfo.Bohrtiefe", "80" }, { "WaermequelleInfo.ErdreichTemperatur", "10" },
                { "SpeicherInfo.TWW_Volumen", "0.3" }, { "SpeicherInfo.TWW_DaemmungDicke", "0.1" }, { "KollektorkreisInfo.Werte.Anzahl", "3" },
                { "KollektorkreisInfo.Aufstellwinkel", "0.6" }, { "KollektorkreisInfo.Werte.Ausrichtung", "3.1416" }, { "KollektorInfo.Werte.Bezugsflaeche", "2.3" },
            };
            string file = Path.Combine(_dir, "input.xml");
            File.WriteAllText(file, "<GeoTSolInput>" + string.Concat(values.Select(v => "<P n=\"" + v.Key + "\" v=\"" + v.Value + "\"/>"))
                + "<Pruefpunkt tInQuelle=\"273.15\" tOutSenke=\"308.15\" heizleistung=\"9000\" elLeistung=\"2000\" nenn=\"True\"/></GeoTSolInput>");
            return file;
        }

        private TSolReturnState Run(string input, Func<int, bool> callback)
        {
            var parameters = new SimulationParameters(Path.Combine(_dir, "template.var"), input, Path.Combine(_dir, TSolInterface.TSolResultFileXmlName), "");
            return TSolInterface.SimulateSystem(day => callback(day), parameters);
        }

        private SimulationOutput Simulate(double heizlast, int medium = 0)
        {
            var days = new List<int>();
            TSolReturnState state = Run(Input(heizlast, medium), day => { days.Add(day); return true; });
            Assert.Equal(0, state.Code);
            Assert.Equal("", state.Message);
            Assert.Equal(Enumerable.Range(0, 367), days);
            SimulationResults results = SimulationResultMapper.Load(Path.Combine(_dir, TSolInterface.TSolResultFileXmlName));
            var output = new SimulationOutput();
            SimulationResultMapper.MapMainInfoValues(results, output.MainInfo);
            SimulationResultMapper.MapSimulationResult(results, output);
            return output;
        }

        [Fact]
        public void SimulationResultsAreMappedAndTheBalanceCloses()
        {
            SimulationOutput o = Simulate(8000);

            Assert.Equal(12, o.EnergieGeliefertVonWP.MonthlyValues.Length);
            Assert.Equal(52, o.TSoleInWp.WeeklyValues.Length);
            Assert.InRange(o.JAZ.YearlyValue, 2.5, 7);
            Assert.InRange(o.SolareDeckung.YearlyValue, 0.01, 1);
            Assert.Equal(0.8395, o.MainInfo.Breitengrad.Value, 3);
            Assert.Equal(8000, o.MainInfo.Heizlast.Value, 6);
            double delivered = o.EnergieGeliefertVonWP.YearlyValue + o.EnergieGeliefertKollektorkreis.YearlyValue + o.EnergieZusatzheizer.YearlyValue;
            double used = o.EnergieHKHT.YearlyValue + o.EnergieHKNT.YearlyValue + o.EnergieTWW.YearlyValue + o.VerlusteZirkulation.YearlyValue
                          + o.VerlusteErsterSpeicher.YearlyValue + o.VerlusteZweiterSpeicher.YearlyValue;
            Assert.Equal(1, delivered / used, 6);
            Assert.Equal(o.EnergieHKNT.YearlyValue, o.EnergieHKNT.MonthlyValues.Sum(), 0);
        }

        [Fact]
        public void AChangedInputChangesTheResults()
        {
            SimulationOutput small = Simulate(6000), large = Simulate(12000), air = Simulate(6000, 1);

            Assert.Equal(2, (large.EnergieHKHT.YearlyValue + large.EnergieHKNT.YearlyValue) / (small.EnergieHKHT.YearlyValue + small.EnergieHKNT.YearlyValue), 6);
            Assert.True(large.EnergieverbrauchVerdichter.YearlyValue > small.EnergieverbrauchVerdichter.YearlyValue);
            Assert.NotEqual(small.JAZ.YearlyValue, air.JAZ.YearlyValue);
            Assert.Empty(air.TSoleInWp.WeeklyValues);
            Assert.Equal(52, air.TLuftInWp.WeeklyValues.Length);
        }

        [Fact]
        public void CancelStopsTheRunWithoutResult()
        {
            var days = new List<int>();
            TSolReturnState state = Run(Input(8000), day => { days.Add(day); return day < 10; });

            Assert.Equal(TSolErrorCodes.ECODE_UNKNOWN_ERROR, state.Code);
            Assert.Equal(11, days.Count);
            Assert.False(File.Exists(Path.Combine(_dir, TSolInterface.TSolResultFileXmlName)));
        }
    }
}
