/*
 * Runs the climate data picker from start to end. The constructor writes a ves_config.ini that
 * points the location database and the Meteo folder at a fresh temp folder, and it keeps any ini
 * that was already there; Dispose writes that ini back or deletes the new one, and removes the
 * folder. RunDialog opens the picker modally and walks through steps from a timer on its message
 * loop. Each step returns false while the dialog is not ready for it and is tried again on the
 * next tick. The tests check the file that is returned and the selection the api stores, and that
 * the Projektdaten page takes over the chosen station.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.GeoTSol.Tests.Pages;
using QuareTix.MeteoSynModul;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Meteo
{
    /// <summary>
    /// The climate-data jobs through GeoTSol's bridge: the picker dialog runs on the built location database
    /// with a ves_config.ini pointing at a fresh folder; the steps act on the open dialog from its message loop.
    /// </summary>
    public class MeteoDialogTests : IDisposable
    {
        private readonly string _root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        /// <summary>
        /// A fixed ini path shared by the whole process, which is why the previous content is kept
        /// and restored.
        /// </summary>
        private readonly string _iniFile = Path.Combine(ConfigurationHelper.GetGardazoPath(), "ves_config.ini");
        private readonly string _oldIni;
        private readonly string _meteo;
        private readonly string _dbPath;

        public MeteoDialogTests()
        {
            _meteo = Path.Combine(_root, "Meteo");
            _dbPath = Path.Combine(_root, "MeteoSynModul", "meteosynmodul.sdf");
            Directory.CreateDirectory(_meteo);
            Directory.CreateDirectory(Path.GetDirectoryName(_iniFile));
            // Only an existing ini is kept; a null _oldIni makes Dispose delete the file instead.
            if (File.Exists(_iniFile))
                _oldIni = File.ReadAllText(_iniFile);
            // The dbPath file does not exist yet; only CancelLeavesTheChoiceAsItWas copies a
            // database there first.
            File.WriteAllText(_iniFile, "[MeteoSynModul]\nlang=de\ndbPath=" + _dbPath + "\n[Meteo]\nPath=" + _meteo + "\n");
        }

        public void Dispose()
        {
            if (_oldIni != null)
                File.WriteAllText(_iniFile, _oldIni);
            else
                File.Delete(_iniFile);
            Directory.Delete(_root, true);
        }

        [Fact]
        public void ChosenStationGetsAGeneratedWbvFile()
        {
            // Each step runs only after the one before it has returned true; the last waits until
            // the label shows the chosen station before it clicks OK.
            string result = RunDialog(
                d => Select(d, "cbCountry", "CHE"),
                d => ChooseRow(d, "Zürich"),
                d => Find<Label>(d, "SelectedWbv").Text == "Zürich" && Click(d, "btnOK"));

            // A chosen station with no file of its own gets a generated file under _userfiles in
            // the country folder.
            Assert.Equal(Path.Combine(_meteo, "_userfiles", "CHE", "Zürich.wbv"), result);
            var header = new WbvHeaderReader().GetHeader(result);
            Assert.Equal("Zürich", header.Name);
            Assert.Equal(47.38, header.Lat);
            Assert.Equal(-8.57, header.Lon);
            Assert.InRange(header.Tm, 5, 15);
            // Only ranges are checked for the generated means, not exact values.
            Assert.InRange(header.Gm, 800000, 1500000);
            Assert.Equal("CHE", new MeteoSynApi().GetSelectedCountry());
        }

        [Fact]
        public void ImportedWbvFileIsCopiedAndChosen()
        {
            string source = Path.Combine(_root, "bern.wbv");
            var header = new WbvHeader { Name = "Bern", Kennung = "", Inhalt = "T;G", PCode = "3000", Country = "CHE", Bundesland = "Bern", DSource = "Messung", Lat = 46.95, Lon = -7.44, Alt = 540 };
            new WBVFileWriter().Write(source, header, new WbvContent());

            string result = RunDialog(
                d => Ready(d) && MeteoIoC.Resolve<WbvImportPresenter>().ImportWbv(source),
                d => Find<Label>(d, "SelectedWbv").Text == "Bern" && Click(d, "btnOK"));

            // The imported file is copied into the country folder of the Meteo folder and keeps
            // its file name.
            Assert.Equal(Path.Combine(_meteo, "CHE", "bern.wbv"), result);
            Assert.True(File.Exists(result));
            Assert.Equal("CHE", new MeteoSynApi().GetSelectedCountry());
        }

        [Fact]
        public void CancelLeavesTheChoiceAsItWas()
        {
            string chosen = Path.Combine(_meteo, "DEU", "alt.wbv");
            Directory.CreateDirectory(Path.GetDirectoryName(chosen));
            // An empty file is enough as the prior choice; its content is never read.
            File.WriteAllText(chosen, "");
            Directory.CreateDirectory(Path.GetDirectoryName(_dbPath));
            // Gives the api a database at dbPath to store the prior selection in.
            File.Copy(ConfigurationHelper.GetFallBackDbPath(), _dbPath);
            var api = new MeteoSynApi();
            api.WriteSelectedLocation(new Location { FileName = chosen, Country = "DEU" });
            api.SetLastSelectionOk();

            // Twice: the bridge undoes what the dialog leaves behind, so it opens again in the same process.
            for (int i = 0; i < 2; i++)
            {
                string result = RunDialog(
                    d => Select(d, "cbCountry", "AUT"),
                    d => ChooseRow(d, "Innsbruck"),
                    d => Click(d, "btnCancel"));

                // Cancel returns null, and the stored location and country stay those of the prior
                // choice.
                Assert.Null(result);
                Assert.Equal(chosen, api.GetSelectedLocation());
                Assert.Equal("DEU", api.GetSelectedCountry());
            }
        }

        [Fact]
        public void FirstStartListsTheWbvFilesOfTheMeteoFolder()
        {
            string file = Path.Combine(_meteo, "CHE", "bern.wbv");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            var header = new WbvHeader { Name = "Bern", Kennung = "", Inhalt = "T;G", PCode = "3000", Country = "CHE", Bundesland = "Bern", DSource = "Messung", Lat = 46.95, Lon = -7.44, Alt = 540 };
            new WBVFileWriter().Write(file, header, new WbvContent());

            string result = RunDialog(
                d => Select(d, "cbCountry", "CHE"),
                d => ChooseRow(d, "Bern"),
                d => Find<Label>(d, "SelectedWbv").Text == "Bern" && Click(d, "btnOK"));

            Assert.Equal(file, result);
            Assert.Equal("CHE", new MeteoSynApi().GetSelectedCountry());
        }

        [Fact]
        public void ProjektdatenPageTakesTheChosenStation()
        {
            using (var h = new PageHarness())
            {
                // Position 1 is the Projektdaten page.
                var page = h.Show(1); // the Projektdaten page
                var button = PageHarness.Find(page, "BT_KlimadatenAuswahl");
                // Raises the button's protected OnClick through reflection. It returns null
                // because the page, not the return value, takes the result.
                Func<string> click = () => { PageHarness.Raise(button, "OnClick", EventArgs.Empty); return null; };
                RunDialog(click,
                    d => Select(d, "cbCountry", "CHE"),
                    d => ChooseRow(d, "Zürich"),
                    d => Find<Label>(d, "SelectedWbv").Text == "Zürich" && Click(d, "btnOK"));

                var meteo = h.Model.MeteoInfo.Werte;
                Assert.Equal("Zürich", meteo.Standort);
                Assert.Equal("Zürich", PageHarness.Find(page, "LBL_Klimadaten").Text);
                Assert.Equal(47.38 * Math.PI / 180, meteo.GeoBreite, 9);
                Assert.Equal(-8.57 * Math.PI / 180, meteo.GeoLaenge, 9);
                // The model holds the generated file's content as Base64, so the test compares it
                // with a fresh encoding of that file.
                Assert.Equal(global::QuareTix.GeoTSol.Meteo.ConvertFileToBase64(Path.Combine(_meteo, "_userfiles", "CHE", "Zürich.wbv")), meteo.MeteoDatenBase64);

                RunDialog(click, d => Select(d, "cbCountry", "AUT"), d => ChooseRow(d, "Innsbruck"), d => Click(d, "btnCancel"));
                // After a cancel the model keeps the same MeteoInfo values object, not only equal
                // values.
                Assert.Same(meteo, h.Model.MeteoInfo.Werte);
                Assert.Equal("Zürich", meteo.Standort);
                // After a cancelled choice the button opens the picker again.
                RunDialog(click, d => Click(d, "btnCancel"));
            }
        }

        private static string RunDialog(params Func<Form, bool>[] steps)
        {
            // Opens the picker with an empty argument and returns what it returns.
            return RunDialog(() => MeteoPresenter.ShowMapDlg(""), steps);
        }

        /// <summary>
        /// open() blocks while the picker is modal; the 100 ms timer ticks on that message loop and
        /// gets the picker from Application.OpenForms. A tick does nothing until the picker is
        /// open. A step that returns false is repeated on a later tick, and after 90 s the picker
        /// is closed so a stuck step cannot hang the run. The assert then fails unless every step
        /// has returned true.
        /// </summary>
        private static string RunDialog(Func<string> open, params Func<Form, bool>[] steps)
        {
            int step = 0;
            var watch = Stopwatch.StartNew();
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    var dlg = Application.OpenForms.OfType<QuareTix.MeteoSynModul.MeteoSynModul>().FirstOrDefault();
                    if (dlg == null)
                        return;
                    if (watch.Elapsed.TotalSeconds > 90)
                        dlg.Close();
                    else if (step < steps.Length && steps[step](dlg))
                        step++;
                };
                timer.Start();
                string result = open();
                Assert.Equal(steps.Length, step);
                return result;
            }
        }

        private static bool Ready(Form dlg)
        {
            // Both the tab control and OK are enabled only once the dialog is ready for input.
            return Find<TabControl>(dlg, "tabControl1").Enabled && Find<Button>(dlg, "btnOK").Enabled;
        }

        private static bool Select(Form dlg, string name, string value)
        {
            // Returns false, so the step is tried again, until the dialog is ready and the combo
            // box exists.
            if (!Ready(dlg) || Find<ComboBox>(dlg, name) == null)
                return false;
            // SelectedValue is the country code, such as "CHE", not the text shown.
            Find<ComboBox>(dlg, name).SelectedValue = value;
            return true;
        }

        private static bool ChooseRow(Form dlg, string name)
        {
            var grid = Find<DataGridView>(dlg, "dgvCities");
            // Matches the name against the first column; a row missing so far makes the step try
            // again on a later tick.
            var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (string)r.Cells[0].Value == name);
            if (row != null)
                grid.CurrentCell = row.Cells[0];
            return row != null;
        }

        private static bool Click(Form dlg, string name)
        {
            Find<Button>(dlg, name).PerformClick();
            return true;
        }

        private static T Find<T>(Form dlg, string name) where T : Control
        {
            // Returns null if no control of that name and type exists, so Find<Label>(...).Text
            // then throws.
            return dlg.Controls.Find(name, true).OfType<T>().FirstOrDefault();
        }
    }
}
