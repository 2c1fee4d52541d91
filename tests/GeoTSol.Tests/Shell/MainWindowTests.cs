/*
 * Each test gets a fresh temp folder, the main view built through its non-public constructor and a
 * MainPresenter over it. It then drives Datei-menu requests on projects that ProjectManager writes
 * into that folder. Checks cover the window title, the recent list, whether the project file is
 * still held, the stored model and the prompts on closing. The presenter's project manager and a
 * static loader in Program are private and are reached by reflection. Dispose closes the window
 * unless a test already did, then deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using QuareTix.Common;
using QuareTix.GeoTSol.Database;
using QuareTix.GeoTSol.Tests.Pages;
using Xunit;

namespace QuareTix.GeoTSol.Tests.Shell
{
    /// <summary>
    /// The main window as Program.Main opens it behind the licence check (Program.cs:59-70), and the
    /// project jobs of its Datei menu on a project made here.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// A new GUID per test instance, so each test writes its projects to a folder of its own.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "GeoTSolShell" + Guid.NewGuid().ToString("N"));
        private readonly Form _form;
        private readonly MainPresenter _presenter;

        public MainWindowTests()
        {
            Directory.CreateDirectory(_folder);
            Directory.CreateDirectory(Preferences.GeoTSOLUserFolder);
            // Preferences are rooted at the folder of the assembly that holds MainPresenter.
            Preferences.Init(Path.GetDirectoryName(typeof(MainPresenter).Assembly.Location), new string[0]);
            // The start stops here: the language table is hidden (README).
            Assert.Throws<KeyNotFoundException>(() => Preferences.InitOptions());
            // Set by hand, with German as the language and empty help, manual and licence file
            // names.
            Preferences.Localization = new Localization { TwoLetterCode = "de", HelpFile = "", ManualFile = "", LicensingprovisionsFile = "" };
            // Copied only if the user database is missing, so an existing one is kept.
            FileHelper.CopyIfNotExists(Preferences.InstallationDatabasePath, Preferences.DatabasePath);
            GeoTSolDatabaseFacade.Init(Preferences.DatabasePath);
            // The private static loader is invoked through reflection, with no arguments, before
            // the main view is built.
            typeof(Program).GetMethod("LoadTSolInterfaceLibraries", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            // MainView is looked up by its full name, and passing true lets Activator use its
            // non-public constructor.
            _form = (Form)Activator.CreateInstance(typeof(MainPresenter).Assembly.GetType("QuareTix.GeoTSol.MainView"), true);
            _presenter = new MainPresenter((IMainView)_form, null);
            _form.Show();
            // DoEvents lets the window handle its pending messages before the tests read it.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Tests that close the window leave it disposed, so Close is called only on a live
            // form.
            if (!_form.IsDisposed)
            {
                _form.Close();
            }
            Directory.Delete(_folder, true);
        }

        private string MakeProject(string name)
        {
            // Writes a default project under the given name; the manager is disposed right after
            // SaveAs, before any test loads the file.
            var path = Path.Combine(_folder, name + Preferences.ProjectExtension);
            using (var manager = new ProjectManager())
            {
                manager.SaveAs(path);
            }
            return path;
        }

        private ProjectManager Manager
        {
            // Reads the presenter's private _projectManager field, whose project the tests inspect
            // and save.
            get { return (ProjectManager)typeof(MainPresenter).GetField("_projectManager", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_presenter); }
        }

        /// <summary>Shows every page as the user does: the start page, then "Weiter" while it leads on.</summary>
        private void ShowEveryPage()
        {
            // Starts from the start page and clicks btnNext until it is disabled, which ends the
            // loop; the loop ends only when the button turns off.
            var weiter = (Button)_form.Controls.Find("btnNext", true).Single();
            ((Button)_form.Controls.Find("BTN_Startseite", true).Single()).PerformClick();
            while (weiter.Enabled)
            {
                weiter.PerformClick();
            }
        }

        [Fact]
        public void MainWindowOpensOnTheStartPage()
        {
            Assert.True(_form.Visible);
            // Exactly one page view is in the window, and it is the start page.
            Assert.IsType<StartseitePageView>(PageHarness.All(_form).OfType<PageView>().Single());
            Assert.Equal(Preferences.ProgramNameGui + " - " + "Neues Projekt", _form.Text);
        }

        [Fact]
        public void OpenLoadsTheProjectAndPutsItFirstInTheRecentList()
        {
            var path = MakeProject("Geoeffnet");

            _presenter.LoadProjectRequest(path);

            Assert.EndsWith(" - Geoeffnet", _form.Text);
            Assert.Equal(path, Preferences.Options.LetzteProjekte.First());
            // The Datei menu lists it after "Neues Projekt" and keeps open, save and save as.
            _presenter.DateiMenuDropDownRequest();
            var datei = ((MenuStrip)_form.Controls["MenuStrip_MainMenu"]).Items["MNU_Datei"] as ToolStripMenuItem;
            // The recent entry's item is named by its full path.
            Assert.Equal(path, datei.DropDownItems[1].Name);
            Assert.NotNull(datei.DropDownItems["projektOeffnenToolStripMenuItem"]);
            Assert.NotNull(datei.DropDownItems["projektSpeichernUnterToolStripMenuItem"]);
            // The open project is held: another writer is refused.
            Assert.Throws<IOException>(() => File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.Read).Close());
        }

        [Fact]
        public void OpenConvertsAVersion1ProjectWithItsClimateData()
        {
            // The climate file the project names: the default one under another location name
            var klima = Convert.FromBase64String(ProjectManager.LoadDefaultModel().MeteoInfo.Werte.MeteoDatenBase64);
            // The default model's climate bytes with the first ten rewritten: byte 0, then the
            // ASCII letters of "Sonnenweg", the location the converted project must report.
            klima[0] = 9;
            Encoding.ASCII.GetBytes("Sonnenweg").CopyTo(klima, 1);
            var klimadatei = Path.Combine(_folder, "Sonnenweg.wbv");
            // Written as a .wbv file whose path the older model names in KlimadatenDateipfad.
            File.WriteAllBytes(klimadatei, klima);
            // A version-1 model: no version, a Vorauswahl, the heating type, the azimuth, the climate file's path, no currency
            var doc = new XmlDocument();
            // The default project is read from an embedded resource and reshaped into the older
            // layout.
            using (var stream = typeof(MainPresenter).Assembly.GetManifestResourceStream(Preferences.DefaultProjectPath))
            {
                doc.Load(stream);
            }
            var model = doc.DocumentElement;
            model.RemoveAttribute("version");
            model.AppendChild(doc.CreateElement("Vorauswahl"));
            var heizung = model["HeizungInfo"]["Werte"];
            // The five current heating tags are dropped, and the older HeizungsTyp takes their
            // place.
            foreach (var tag in new[] { "AnteilNT", "TVorlaufNT", "TRuecklaufNT", "TVorlaufHT", "TRuecklaufHT" })
            {
                heizung.RemoveChild(heizung[tag]);
            }
            heizung.AppendChild(doc.CreateElement("HeizungsTyp")).InnerText = "NiederUndHochtemperatur";
            var kollektorkreis = model["KollektorkreisInfo"]["Werte"];
            kollektorkreis.RemoveChild(kollektorkreis["Ausrichtung"]);
            // Azimut 0.5 replaces Ausrichtung; the loaded project must hold 0.5 + π ≈ 3.6416.
            kollektorkreis.AppendChild(doc.CreateElement("Azimut")).InnerText = "0.5";
            var wirtschaftlichkeit = model["WirtschaftlichkeitInfo"]["Werte"];
            wirtschaftlichkeit.RemoveChild(wirtschaftlichkeit["Waehrungssymbol"]);
            // MeteoInfo keeps only the path, so on conversion the climate data has to come from
            // that file.
            model["MeteoInfo"].RemoveAll();
            model["MeteoInfo"].AppendChild(doc.CreateElement("KlimadatenDateipfad")).InnerText = klimadatei;
            var path = Path.Combine(_folder, "Version1" + Preferences.ProjectExtension);
            // The project file is a zip holding a single model.xml entry.
            using (var zip = new Ionic.Zip.ZipFile(path))
            {
                zip.AddEntry("model.xml", doc.OuterXml);
                zip.Save();
            }

            _presenter.LoadProjectRequest(path);

            Assert.EndsWith(" - Version1", _form.Text);
            var geladen = Manager.Project.Model;
            // The converted model carries the file's bytes as base64, unchanged.
            Assert.Equal(Convert.ToBase64String(klima), geladen.MeteoInfo.Werte.MeteoDatenBase64);
            Assert.Equal("Sonnenweg", geladen.MeteoInfo.Werte.Standort);
            // AnteilNT 0.8 is derived from HeizungsTyp NiederUndHochtemperatur alone, since the
            // share tag was removed.
            Assert.Equal(0.8, geladen.HeizungInfo.Werte.AnteilNT, 6);
            Assert.Equal(0.5 + Math.PI, geladen.KollektorkreisInfo.Werte.Ausrichtung, 6);
        }

        [Fact]
        public void SaveWritesTheOpenProjectBack()
        {
            var path = MakeProject("Gespeichert");
            _presenter.LoadProjectRequest(path);
            var before = File.GetLastWriteTimeUtc(path);
            // Moving the timestamp back an hour lets the check see a rewrite even when the save
            // lands in the same clock tick as the load.
            File.SetLastWriteTimeUtc(path, before.AddHours(-1));

            _presenter.SaveProjectRequest();

            Assert.True(File.GetLastWriteTimeUtc(path) > before.AddHours(-1));
            using (var zip = Ionic.Zip.ZipFile.Read(path))
            using (var stream = new MemoryStream())
            {
                zip["model.xml"].Extract(stream);
                stream.Position = 0;
                // The model read back from the saved zip carries the currency symbol from
                // Preferences.
                Assert.Equal(Preferences.CurrencySymbol, ProjectManager.LoadModel(stream).WirtschaftlichkeitInfo.Werte.Waehrungssymbol);
            }
        }

        [Fact]
        public void ProjectSavedAsAndShownOnEveryPageWithoutInputIsNotUnsaved()
        {
            // Opened and shown on every page, where the simulation's results count as a change, then saved as
            // (what Datei > Speichern unter does behind its dialog): shown again without input, nothing is unsaved
            var path = MakeProject("Angesehen");
            _presenter.LoadProjectRequest(path);
            ShowEveryPage();
            Manager.SaveAs(path);

            ShowEveryPage();

            // Read before the final SaveAs, so the value reflects the second pass through the
            // pages.
            bool unsaved = Manager.Project.IsUnsaved;
            // saved, so that closing the window asks nothing
            Manager.SaveAs(path);
            Assert.False(unsaved);
        }

        [Fact]
        public void NewReplacesTheOpenProjectWithTheDefault()
        {
            var path = MakeProject("Alt");
            _presenter.LoadProjectRequest(path);

            _presenter.NewProjectRequest();

            // The title falls back to "Neues Projekt"; the unguarded File.Open that follows would
            // throw IOException, and fail the test, if the old file were still held.
            Assert.Equal(Preferences.ProgramNameGui + " - " + "Neues Projekt", _form.Text);
            // The old project is no longer held.
            File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.Read).Close();
        }

        [Fact]
        public void QuitClosesTheWindowAndReleasesTheProject()
        {
            var path = MakeProject("Beendet");
            _presenter.LoadProjectRequest(path);

            // Close alone disposes the window here, and the project file becomes free for
            // read/write again.
            _form.Close();

            Assert.True(_form.IsDisposed);
            File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.Read).Close();
        }

        [Fact]
        public void QuitAsksAboutUnsavedChangesCancelKeepsTheWindowNoClosesIt()
        {
            // A new project for air source differs from the default (brine) at once, so it is unsaved.
            Preferences.Options.SelectedMedium = WpMedienTyp.LuftWasser;
            _presenter.NewProjectRequest();
            Preferences.Options.SelectedMedium = WpMedienTyp.SoleWasser;
            var asked = new List<string>();
            // The box's buttons are Yes, No, Cancel.
            var answer = 2;
            // Close blocks while the modal box is up; the timer's ticks still run and click the
            // button at index answer on every form other than the main window.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f != _form).ToList())
                {
                    asked.Add(box.Text);
                    PageHarness.All(box).OfType<Button>().ElementAt(answer).PerformClick();
                }
            };
            timer.Start();
            try
            {
                _form.Close();
                // Answer 2 cancels: one question titled with the program name, and the window
                // stays open.
                Assert.Equal(new[] { Preferences.ProgramNameGui }, asked);
                Assert.False(_form.IsDisposed);

                // Answer 1 declines saving, so the second Close asks once more and then disposes
                // the window.
                answer = 1;
                _form.Close();
                Assert.Equal(2, asked.Count);
                Assert.True(_form.IsDisposed);
            }
            finally
            {
                // Stopped in every case, so no later tick clicks buttons on other forms.
                timer.Stop();
            }
        }

        [Fact]
        public void OptionsTakenWithOkAreSavedAndShownAgainCancelKeepsNothing()
        {
            var menu = ((MenuStrip)_form.Controls["MenuStrip_MainMenu"]).Items["MNU_Optionen"] as ToolStripMenuItem;
            var optionen = Path.Combine(Preferences.GeoTSOLUserFolder, "Optionen.xml");
            // The GUID in the name ensures that the text found in Optionen.xml comes from this
            // run.
            string bearbeiter = "Bearbeiter " + Guid.NewGuid().ToString("N"), gezeigt = null;
            PageHarness.WhenShown("OptionsView", form =>
            {
                // The first text box is the field whose value later shows up as
                // Preferences.Options.Bearbeiter.
                PageHarness.All(form).OfType<TextBox>().First().Text = bearbeiter;
                ((Button)form.AcceptButton).PerformClick();
            });
            menu.DropDownItems["MI_Benutzerdaten"].PerformClick();
            // OK writes the options file at once.
            Assert.Contains(bearbeiter, File.ReadAllText(optionen));

            PageHarness.WhenShown("OptionsView", form =>
            {
                TextBox feld = PageHarness.All(form).OfType<TextBox>().First();
                // The dialog reopens showing the value kept from the first OK.
                gezeigt = feld.Text;
                feld.Text = "Verworfen";
                ((Button)form.CancelButton).PerformClick();
            });
            menu.DropDownItems["MI_Benutzerdaten"].PerformClick();
            Assert.Equal(bearbeiter, gezeigt);
            Assert.Equal(bearbeiter, Preferences.Options.Bearbeiter);
            // Cancel leaves both the in-memory options and the file without the discarded text.
            Assert.DoesNotContain("Verworfen", File.ReadAllText(optionen));
        }
    }
}
