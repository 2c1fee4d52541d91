using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuareTix.Common;
using QuareTix.GeoTSol.Database;
using QuareTix.GeoTSol.Simulation;

namespace QuareTix.GeoTSol.Tests.Pages
{
    /// <summary>
    /// The program's MainPresenter with its pages on the default project; the main window is a plain form that shows
    /// the current page. Input goes through the pages' real views: text set on a control, then its Leave raised.
    /// </summary>
    internal sealed class PageHarness : IDisposable
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        private sealed class Fenster : Form, IMainView
        {
            public void SuspendEvents() { }
            public void ResumeEvents() { }
            public void SetPresenter(MainPresenter presenter) { }
            public void AddStatusBar(StatusBarView sb) { Controls.Add(sb); }
            public void AddNavigationButtons(NavigationButtons bp) { }
            public void SetLanguageMenu(IEnumerable<Localization> sprachen) { }
            public void SetLanguage(Localization locale) { }
            public void ShowPage(UserControl page)
            {
                // As the main window: the former page leaves before the new one comes in.
                Controls.OfType<PageView>().ToList().ForEach(Controls.Remove);
                Controls.Add(page);
            }
            public void SetMainFormText(string text) { }
            public void SetLetzteProjekte(List<string> projekte) { }
            public void SetHelpTopicID(string topicID) { }
            public void Translate() { }
        }

        private static bool _begonnen;
        private readonly Fenster _fenster = new Fenster();
        public readonly MainPresenter Main;

        public PageHarness()
        {
            // Each run starts from an empty user folder.
            var benutzer = Path.Combine(Path.GetTempPath(), "pages-user");
            if (!_begonnen && Directory.Exists(benutzer))
                Directory.Delete(benutzer, true);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", benutzer);
            Directory.CreateDirectory(Preferences.GeoTSOLUserFolder);
            Preferences.Init(AppDomain.CurrentDomain.BaseDirectory, new string[0]);
            // The options are read before the language lookup, which ends at the hidden language table;
            // the dialogs only need a help file name.
            try { Preferences.InitOptions(); } catch (KeyNotFoundException) { }
            Preferences.Localization = new Localization { HelpFile = string.Empty };
            // The engine as Program loads it (the heating, hot-water and heat-pump pages call it)
            var dir = Preferences.ProgramFolder;
            TSolInterface.ExecutionPath = dir;
            TSolInterface.LoadTSolInterfaceLibrary(Path.Combine(dir, "Lib64", "tsol-simulation.dll"));
            TSolInterface.LoadLibraries(dir, Path.Combine(dir, "Lib64", "tsol-visual.dll"), Path.Combine(dir, "Export"), Preferences.MeteoFolder, Path.Combine(dir, "Import"));
            // The product database placed in the user folder and opened as Program does at its start
            if (!_begonnen)
            {
                _begonnen = true;
                FileHelper.CopyIfNotExists(Preferences.InstallationDatabasePath, Preferences.DatabasePath);
                GeoTSolDatabaseFacade.Init(Preferences.DatabasePath);
            }
            Main = new MainPresenter(_fenster, null);
            // As the main window does when it opens: the model is checked and the start page shown.
            Main.ViewOpeningRequest();
        }

        private static object Get(object o, string name)
        {
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        public Model Model
        {
            get { return ((ProjectManager)Get(Main, "_projectManager")).Project.Model; }
        }

        public PagePresenter Page(int position)
        {
            return ((List<PagePresenter>)Get(Main, "_pages")).First(p => p.Position == position);
        }

        /// <summary>Navigates to the page as its navigation button does and returns its view.</summary>
        public Control Show(int position)
        {
            typeof(MainPresenter).GetMethod("ShowPage", Any).Invoke(Main, new object[] { position });
            return Page(position).View.Display;
        }

        /// <summary>The control and all controls below it, for controls without a name.</summary>
        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        public static Control Find(Control root, string name)
        {
            return root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Acts on the next modal form of the given type name as soon as it shows.
        /// </summary>
        public static void WhenShown(string formType, Action<Form> act)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == formType && f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                act(form);
            };
            timer.Start();
        }

        public static void Raise(Control control, string onEvent, EventArgs args)
        {
            control.GetType().GetMethod(onEvent, Any, null, new[] { args.GetType() }, null).Invoke(control, new object[] { args });
        }

        public static void Enter(Control page, string name, string text)
        {
            Control control = Find(page, name);
            control.Text = text;
            Raise(control, "OnLeave", EventArgs.Empty);
        }

        public static bool Marked(Control page, string name)
        {
            return Find(page, name).BackColor == Color.OrangeRed;
        }

        /// <summary>Texts of the status bar's message list.</summary>
        public List<string> Messages
        {
            get
            {
                var grid = (DataGridView)Find((Control)Get(Main, "_statusBar"), "LIST_Messages");
                return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[2].Value)).ToList();
            }
        }

        public void Dispose()
        {
            _fenster.Dispose();
        }
    }
}
