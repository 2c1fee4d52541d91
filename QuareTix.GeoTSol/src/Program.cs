/*
 * Starts the Windows Forms desktop application. Main sets up visual styles, the per-user folder,
 * preferences built from the executable folder and command-line arguments, and the UI culture. It
 * then ensures the required folders, the favorites file and the user database copy exist,
 * configures log4net and removes the user Temp folder. After the license check and updater run, it
 * shows a splash screen, initializes the database facade, loads the native simulation libraries
 * and runs the main view. Most startup failures end in ExitOnError, which closes the splash if it
 * is already shown, shows a message box and exits with a step-specific code.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using CommandLine;
using CommandLine.Text;
using QuareTix.Common;
using QuareTix.GeoTSol.Database;
using QuareTix.GeoTSol.Simulation;
using log4net;
using log4net.Config;

namespace QuareTix.GeoTSol
{
    static class Program
    {
        /// <summary>
        /// Set once ShowSplash returns, so that ExitOnError can close the splash for failures in
        /// the later steps; failures before that point show their message with no splash open.
        /// </summary>
        private static FormSplash splash;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                // Creates the per-user folder before Preferences.Init runs; the full folder set is
                // created later, after preferences are initialized.
                CreateFoldersThatNotExists(new List<String> { Preferences.GeoTSOLUserFolder });

                Preferences.Init(Path.GetDirectoryName(Application.ExecutablePath), args);
                Preferences.InitOptions();
                // Set before the folder and database checks, so resource messages shown by later
                // error dialogs use the chosen language.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(Preferences.Localization.TwoLetterCode);
                CheckAndCreateFoldersAndFiles();
                InitLogger();
                RemoveUnusedFolders();

                // A failed license check ends Main silently here; no message or exit code is
                // produced by this method.
                if (!Preferences.License.Check(false))
                {
                    return;
                }

                InternetUpdate.RunUpdater(true);

                splash = ShowSplash();

                InitDatabase(Preferences.DatabasePath);
                LoadTSolInterfaceLibraries();

                var view = new MainView();
                var presenter = new MainPresenter(view, splash);

                Application.Run(view);
            }
            catch (Exception e)
            {
                // In debug mode the exception propagates with its original stack trace instead of
                // being turned into a message box and exit code -1.
                if (DebugMode.IsActive)
                {
                    throw;
                }

                var message = String.Format(
                    "{0}\n{1}",
                    QuareTix.GeoTSol.Properties.Resources.RS_FehlerImProgrammablauf,
                    e.Message);

                ExitOnError(message, -1);
            }
        }


        private static void InitLogger()
        {
            // The variable must be set before Configure reads the log4net configuration, because
            // log4net expands environment references such as ${app-logfile} in property values.
            Environment.SetEnvironmentVariable("app-logfile", Preferences.AppLogfile);
            XmlConfigurator.Configure();
        }

        private static void RemoveUnusedFolders()
        {
            // Debug sessions keep the Temp folder for inspection.
            if (DebugMode.IsActive)
            {
                return;
            }

            DeleteTempFolder();
        }

        private static void DeleteTempFolder()
        {
            var oldTempFolder = Path.Combine(Preferences.GeoTSOLUserFolder, "Temp");
            if (Directory.Exists(oldTempFolder))
            {
                // Recursive delete; an exception from a locked file propagates to the catch in
                // Main.
                Directory.Delete(oldTempFolder, true);
            }
        }

        /// <summary>
        /// If a folder that is needed for this software does not exist we have to create it.
        /// If a folder that is needed for this software script components that are not here
        /// and can't be created then we have to exit this application.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static private void CheckAndCreateFoldersAndFiles()
        {
            // CreateDirectory also creates missing parent folders, so list order does not matter
            // for nesting.
            CreateFoldersThatNotExists(new List<String>
            {
                Preferences.GardazoAllUsersFolder,
                Preferences.GeoTSOLAllUsersFolder,
                Preferences.GardazoUserFolder,
                Preferences.GeoTSOLUserFolder,
                Preferences.ProjectFolder,
                Preferences.ProgramTempFolder
            });

            // Relative paths under the program folder that only an installation can supply; a
            // missing one cannot be repaired at runtime.
            CheckProgramFoldersThatMustExist(Preferences.ProgramFolder, new List<string>
            {
                "Export",
                "Import",
                "Lib64",
                "Lang",
                "runtimes",
                @"schemas\model_exchange",
                @"schemas\ts2_model_exchange"
            });

            CheckFavoritesExists();
            CheckDatabaseExists();
        }

        private static void CheckDatabaseExists()
        {
            var databaseSourcePath = Preferences.InstallationDatabasePath;
            var databaseDestPath = Preferences.DatabasePath;
            // Copies the installed database only when the user copy is absent, so an existing user
            // database is left as is.
            FileHelper.CopyIfNotExists(databaseSourcePath, databaseDestPath);

            // Only in debug mode is an outdated user copy offered for replacement; answering Yes
            // overwrites it with the installed file.
            if (DebugMode.IsActive && GeoTSolDatabaseFacade.IsUserDatabaseOlderThenInstalledDatabase())
            {
                var messageText = String.Format(
                    "{0}\n{1}",
                    QuareTix.GeoTSol.Properties.Resources.RS_DebugMode,
                    QuareTix.GeoTSol.Properties.Resources.RS_DatenbankErsetzen);

                DialogResult result = SimpleMessageBox.Show(messageText,
                    QuareTix.GeoTSol.Properties.Resources.RS_DebugMode, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    File.Copy(databaseSourcePath, databaseDestPath, true);
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static private void CheckFavoritesExists()
        {
            var destinationFavoritesPath = Preferences.DatabaseFavoritesFullPath;
            if (File.Exists(destinationFavoritesPath))
            {
                return;
            }

            var favoritesResourceName = Preferences.DefaultDatabaseFavoritesPath;
            // GetManifestResourceStream returns null when no resource has that name, which is
            // turned into an exception that Main's catch reports with exit code -1.
            Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(favoritesResourceName);
            if (stream == null)
            {
                throw new Exception(QuareTix.GeoTSol.Properties.Resources.RS_StandardFavoritenDateiIstNichtBestimmbar);
            }

            try
            {
                // Disposing the reader also disposes the resource stream; the text is decoded by
                // the reader and rewritten by WriteAllText.
                using (var reader = new StreamReader(stream))
                {
                    File.WriteAllText(destinationFavoritesPath, reader.ReadToEnd());
                }
            }
            catch (Exception)
            {
                // A write failure, for example a missing or read-only folder, exits with code
                // -101.
                ExitOnError(QuareTix.GeoTSol.Properties.Resources.RS_FavoritendateikonnteNichtAngelegtWerden, -101);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static private void ExitOnError(string message, int exitCode)
        {
            if (splash != null)
            {
                splash.Close();
            }

            SimpleMessageBox.Show(message, QuareTix.GeoTSol.Properties.Resources.RS_Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
            // Environment.Exit ends the process, so callers never continue after this call.
            Environment.Exit(exitCode);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static private void CreateFoldersThatNotExists(IEnumerable<String> folders)
        {
            // Where is lazy, so each folder's existence is tested just before it would be created.
            foreach (var directoryToBeCreated in folders.Where(folder => !Directory.Exists(folder)))
            {
                Directory.CreateDirectory(directoryToBeCreated);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static private void CheckProgramFoldersThatMustExist(string programBaseFolder, IEnumerable<String> folders)
        {
            // Only the first missing folder is named in the message, so several missing folders
            // show up one per run; the exit code is -102.
            List<String> notExistingFolders = folders.Where(folder => !Directory.Exists(Path.Combine(programBaseFolder, folder))).ToList();
            if (notExistingFolders.Count > 0)
            {
                ExitOnError(QuareTix.GeoTSol.Properties.Resources.RS_VerzeichnisFehltNeuInstallieren + "\n" + notExistingFolders.First(), -102);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static private FormSplash ShowSplash()
        {
            FormSplash splash = new FormSplash();

            var splashBitmap = QuareTix.GeoTSol.Properties.Resources.splash_geotsol_basic;
            if (Preferences.Demoversion)
            {
                splash.ProgrammInfo = String.Format("{0} {1}", Preferences.ProgramNameGui, QuareTix.GeoTSol.Properties.Resources.RS_Trialversion);
            }
            else
            {
                splash.ProgrammInfo = Preferences.ProgramNameGui;
            }
            splash.CopyrightInfo = String.Format(QuareTix.GeoTSol.Properties.Resources.RS_CopyrightDrGardazoDalreRelGmbH, DateTime.Now.Year);
            // For example, version "5.0" with release "2" yields "5.0 SR2-".
            splash.VersionsnummerRelease = Preferences.ProgramVersion + @" SR" + Preferences.Release + "-";
            splash.DeltaXProz = 0;
            splash.DeltaYProz = 0;
            // The form takes the bitmap's size so the image fills it exactly; the bitmap is
            // applied after Show.
            splash.Width = splashBitmap.Width;
            splash.Height = splashBitmap.Height;
            splash.Show();
            splash.BringToFront();
            splash.SetBitmap(splashBitmap, 255);
            return splash;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static private void InitDatabase(string databasePath)
        {
            try
            {
                GeoTSolDatabaseFacade.Init(databasePath);
            }
            catch (Exception)
            {
                // Any initialization failure exits with code -1 and discards the exception
                // details.
                ExitOnError(QuareTix.GeoTSol.Properties.Resources.RS_DatenbankInitFehlgeschlagen, -1);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static private void LoadTSolInterfaceLibraries()
        {
            // Set before any library is loaded.
            TSolInterface.ExecutionPath = Preferences.ProgramFolder;
            var tSolInterfaceLibrary = Path.Combine(Preferences.ProgramFolder, "Lib64", "tsol-simulation.dll");
            var tSolVisualInterfaceLibrary = Path.Combine(Preferences.ProgramFolder, "Lib64", "tsol-visual.dll");

            // A non-empty command-line path replaces the simulation library, and the visual
            // library is taken from that same folder, e.g. C:\dev\tsol-simulation.dll gives
            // C:\dev\tsol-visual.dll.
            if (Preferences.CommandlineOptions.TSolInterfaceLib.Length != 0)
            {
                tSolInterfaceLibrary = Preferences.CommandlineOptions.TSolInterfaceLib;
                tSolVisualInterfaceLibrary = Path.Combine(Path.GetDirectoryName(tSolInterfaceLibrary), "tsol-visual.dll");
            }
            TSolInterface.LoadTSolInterfaceLibrary(tSolInterfaceLibrary); 

            var exportDirectory = Path.Combine(Preferences.ProgramFolder, "Export");
            var importPath = Path.Combine(Preferences.ProgramFolder, "Import");
            var meteoFilePath = Preferences.MeteoFolder;
            var tsolReturnState = TSolInterface.LoadLibraries(Preferences.ProgramFolder, tSolVisualInterfaceLibrary, exportDirectory, meteoFilePath, importPath);
            // Only internal error codes stop the program, and the library's own code becomes the
            // process exit code; other return codes let startup continue.
            if (TSolErrorCodes.IsInternalError(tsolReturnState.Code))
            {
                ExitOnError(QuareTix.GeoTSol.Properties.Resources.RS_InternerFehler + tsolReturnState.Message, tsolReturnState.Code);
            }
            // Sent after the libraries are loaded, using the language chosen in preferences.
            TSolInterface.SetLanguageCode(Preferences.Localization.TSolLanguageCode);
        }
    }
}
