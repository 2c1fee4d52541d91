using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using QuareTix.Database.Repositories;
using QuareTix.GeoTSol.Database;

using QuareTix.GeoTSol.Tests.Pages;

namespace QuareTix.GeoTSol.Tests.ProductDialogs
{
    /// <summary>
    /// A copy of the built product database, a user folder of its own and helpers that answer the modal dialogs.
    /// </summary>
    public abstract class ProductDialogFixture : IDisposable
    {
        // The folders stay until the next run: the facade is static and other tests may still read its database.
        private static readonly string Root = Path.Combine(Path.GetTempPath(), "productdialog-tests");
        private static bool _cleaned;
        protected readonly string Folder = Path.Combine(Root, Guid.NewGuid().ToString());
        protected readonly HeatpumpRepository Heatpumps;
        protected readonly CollectorRepository Collectors;

        protected ProductDialogFixture()
        {
            if (!_cleaned && Directory.Exists(Root))
                Directory.Delete(Root, true);
            _cleaned = true;
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Folder);
            Directory.CreateDirectory(Preferences.GeoTSOLUserFolder);
            Preferences.Init(AppDomain.CurrentDomain.BaseDirectory, new string[0]);
            // The language table behind InitOptions is a hidden string; the dialogs only need a help file name.
            Preferences.Localization = new Localization { HelpFile = string.Empty };
            // As the program starts: the built database copied into the user folder, opened by the facade.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GeoTSol.sdf"), Preferences.DatabasePath);
            GeoTSolDatabaseFacade.Init(Preferences.DatabasePath);
            Heatpumps = GeoTSolDatabaseFacade.Facade.HeatpumpRepository;
            Collectors = GeoTSolDatabaseFacade.Facade.CollectorRepository;
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        protected static void AnswerMessageBox(DialogResult answer)
        {
            PageHarness.WhenShown("MessageBoxForm", box => box.DialogResult = answer);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
        }
    }
}
